// Stand-in for the framework's validation model (Torderel.Framework.Validation): the validation
// manager, message mapper and result collection the persons screens pass along. The program calls
// no member on them; it only hands them on.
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
}
