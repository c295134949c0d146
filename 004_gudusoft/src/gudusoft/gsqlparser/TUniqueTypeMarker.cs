/*
 * Serializable subclass of TUniqueTypeModifier that adds no members of its own.
 */
namespace gudusoft.gsqlparser
{
    using Borland.Delphi;
    using System;
    using System.Runtime.CompilerServices;

    [Serializable]
    internal class TUniqueTypeMarker : TUniqueTypeModifier
    {
    }
}
