using Torderel.Framework.Windows.Controls;

namespace Torderel.DORVAFEN.Basis
{
  #region Liste von Extension Methods DORVAFEN ExtendedGrid

  #endregion
}
