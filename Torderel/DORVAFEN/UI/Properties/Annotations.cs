/*
 * The code annotation the work items, views and the event dispatcher carry: marks a class or member
 * that the framework reaches by reflection (type catalog, event broker), so code analysis does not
 * report it as unused.
 */
using System;

namespace Torderel.DORVAFEN.UI.Properties
{
    /// <summary>
    /// Kennzeichnet ein Symbol, das nur implizit (über Reflection) verwendet wird.
    /// </summary>
    [AttributeUsage(AttributeTargets.All, AllowMultiple = false, Inherited = true)]
    internal sealed class UsedImplicitlyAttribute : Attribute
    {
    }
}
