// Stand-in for the framework's access refusal (Torderel.Framework.Security): thrown when the user
// may not start the application.
using System;

namespace Torderel.Framework.Security
{
  [Serializable]
  public class ApplicationAccessDeniedException : Exception
  {
  }
}
