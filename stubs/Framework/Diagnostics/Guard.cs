// Stand-in for the framework's argument checks (Torderel.Framework.Diagnostics.Guard).
using System;

namespace Torderel.Framework.Diagnostics
{
  public static class Guard
  {
    public static void ArgumentNotNull(object argumentValue, string argumentName)
    {
      if (argumentValue == null) throw new ArgumentNullException(argumentName);
    }

    public static void ArgumentNotNullOrEmptyString(string argumentValue, string argumentName)
    {
      if (argumentValue == null) throw new ArgumentNullException(argumentName);
      if (argumentValue.Length == 0) throw new ArgumentException("The string must not be empty.", argumentName);
    }

    public static void ArgumentMatchesCondition(bool condition, string argumentName)
    {
      if (!condition) throw new ArgumentOutOfRangeException(argumentName);
    }

    public static void MemberNotNull(object memberValue, string memberName)
    {
      if (memberValue == null) throw new InvalidOperationException("The member '" + memberName + "' is not set.");
    }
  }
}
