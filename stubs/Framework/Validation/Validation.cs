// Stand-in for the framework's validation model (Torderel.Framework.Validation): the validation
// manager, message mapper and result collection the persons screens pass along. The program calls
// no member on them; it only has the two services injected (PersonenValidationService) and hands
// them on.
using Torderel.Framework.PlugInModel;

namespace Torderel.Framework.Validation
{
    /// <summary>The results of one validation run.</summary>
    public interface IValidationResultCollection
    {
    }

    /// <summary>The service that runs validations.</summary>
    public interface IValidationManager
    {
    }

    /// <summary>The service that maps validation results to messages.</summary>
    public interface IValidationMessageMapper
    {
    }

    /// <summary>The validation manager service of the root work item.</summary>
    [Service(typeof(IValidationManager))]
    public class ValidationManager : IValidationManager
    {
    }

    /// <summary>The message mapper service of the root work item.</summary>
    [Service(typeof(IValidationMessageMapper))]
    public class ValidationMessageMapper : IValidationMessageMapper
    {
    }
}
