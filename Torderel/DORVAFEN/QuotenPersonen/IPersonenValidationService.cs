using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.Framework.Validation;

namespace Torderel.DORVAFEN.QuotenPersonen
{
    /// <summary>
    /// Service for validating the data of the persons of the main view.
    /// </summary>
    public interface IPersonenValidationService
    {
        /// <summary>
        /// Clears the window.
        /// </summary>
        void ClearWindow();

        /// <summary>
        /// Validates the data of the main view.
        /// </summary>
        /// <param name="data">data of the main view</param>
        /// <param name="currentWorkItem">current work item</param>
        /// <returns>the validation results</returns>
        IValidationResultCollection Validate(IQuotenPersonenMainViewMaskenDaten data, string currentWorkItem);

        /// <summary>
        /// Checks whether the data of the main view are valid.
        /// </summary>
        /// <param name="data">data of the main view</param>
        /// <returns>true if valid</returns>
        bool IsValid(IQuotenPersonenMainViewMaskenDaten data);
    }

    /// <summary>
    /// Validation of the data of a person.
    /// </summary>
    public interface IPersonValidation
    {
        /// <summary>
        /// Validates the data of a person.
        /// </summary>
        /// <param name="datenSatz">data of the person</param>
        /// <returns>the validation result</returns>
        DORVAFENValidationResult IsValid(IPersonMaskenDaten datenSatz);

        /// <summary>
        /// Checks whether the current item has been saved successfully and is valid.
        /// </summary>
        /// <returns>true if saved and valid</returns>
        bool IsCurrentItemSuccessfullySavedAndValid();
    }

    /// <summary>
    /// Validation of the details of a person.
    /// </summary>
    public interface IPersonAngabenValidation : IPersonValidation
    {
        /// <summary>
        /// Gets the error text for the name of a person.
        /// </summary>
        /// <param name="name">name of the person</param>
        /// <returns>the error text</returns>
        string PersonNameErrorText(string name);
    }
}
