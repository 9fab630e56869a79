/*
 * Extension that turns a Guid? into a plain Guid: a null value yields Guid.Empty, and any other
 * value is returned as it is.
 */
using System;

namespace Torderel.DORVAFEN.Basis
{
  /// <summary>
  /// Erweiterungsmethoden für <see cref="Nullable{T}"/> für <see cref="System.Guid"/>.
  /// </summary>
  public static class NullableGuidEnhancements
  {
    /// <summary>
    /// Brauchen Sie ein Guid Objekt für die Datenzuweisung im Zusammenhang mit einem nullbaren Guid und
    /// erwarten, dass bei einem leerem Nullable<Guid> Objekt
    /// dieses Objekt mit Guid.Empty gefüllt wird, dann nutzen Sie diese Erweiterung.
    /// </summary>
    /// <param name="value">Dieser Parameter ist das auszuwertende <see cref="Nullable{Guid}"/> Objekt bei aufruf der Funktion</param>
    /// <returns>Beispiel: nullableGuidWert.AsEmptyValueIfNull()</returns>
    public static Guid AsEmptyValueIfNull(this Guid? value)
    {
      return value.GetValueOrDefault(Guid.Empty);
    }    
  }
}
