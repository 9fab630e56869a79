/*
 * Names the start values of a component in pairs: a string key for the command line and an int key
 * for direct start. The class is a Dictionary<string, object>, so it can be passed wherever an
 * IDictionary<string, object> of start values is expected.
 */
namespace Torderel.DORVAFEN.Basis.Globals
{
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;

    /// <summary>
    /// Dictionary implements ISerializable, but this class has no [Serializable] attribute, so the
    /// analyser rule is switched off.
    /// </summary>
    [SuppressMessage("Microsoft.Usage", "CA2237:MarkISerializableTypesWithSerializable")]
    public sealed class StartParameterDictionary : Dictionary<string, object>
    {
        #region Konstanten

        public const string ComponentIdCommandLineKey = "ComponentId";
        public const int ComponentIdDirectStartKey = 55;

        public const string ClientGuidCommandLineKey = "ClientId";
        public const int ClientGuidDirectStartKey = 44;

        public const string ZMSDNumberCommandLineKey = "ZMSDNumber";
        public const int ZMSDNumberDirectStartKey = 33;

        public const string ConsultantNumberCommandLineKey = "ConsultantNumber";
        public const int ConsultantNumberDirectStartKey = 38;

        public const string ClientNumberCommandLineKey = "ClientNumber";
        public const int ClientNumberDirectStartKey = 27;

        /// <summary>
        /// ClientName is the only value with a command-line key and no direct-start key.
        /// </summary>
        public const string ClientNameCommandLineKey = "ClientName";

        public const string SerialNumberCommandLineKey = "SerialNumber";
        public const int SerialNumberDirectStartKey = 46;

        public const string DataPathCommandLineKey = "DataPath";
        public const int DataPathDirectStartKey = 56;

        public const string DataPathGuidCommandLineKey = "DataPathGuid";
        public const int DataPathGuidDirectStartKey = 72;

        public const string ActionIdCommandLineKey = "ActionId";
        public const int ActionIdDirectStartKey = 69;

        /// <summary>
        /// The key text is "ProgramNummer", not "ProgramNumber", so lookups must use this constant
        /// rather than a retyped string.
        /// </summary>
        public const string ProgramNumberCommandLineKey = "ProgramNummer";
        public const int ProgramNumberDirectStartKey = 68;

        #endregion
    }
}
