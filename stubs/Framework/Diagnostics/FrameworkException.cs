// Stand-in for the framework's base exception (Torderel.Framework.Diagnostics): an exception with an
// error code.
using System;
using System.Runtime.Serialization;

namespace Torderel.Framework.Diagnostics
{
  [Serializable]
  public class FrameworkException : Exception
  {
    public FrameworkException(string errorCode, string message, Exception innerException) : base(message, innerException)
    {
      ErrorCode = errorCode;
    }

    protected FrameworkException(SerializationInfo info, StreamingContext context) : base(info, context)
    {
      ErrorCode = info.GetString("ErrorCode");
    }

    public string ErrorCode { get; private set; }

    public override void GetObjectData(SerializationInfo info, StreamingContext context)
    {
      base.GetObjectData(info, context);
      info.AddValue("ErrorCode", ErrorCode);
    }

    public override string ToString() { return ErrorCode + ": " + base.ToString(); }
  }
}
