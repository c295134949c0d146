/*
 * Declares TLzOwnerLocations as an internal subclass of TUniqueTypeModifier that adds no members.
 */
using System;
using Borland.Delphi;

namespace gudusoft.gsqlparser
{
    using unitptr = System.Int32;
    #region TLzOwnerLocations
    internal class TLzOwnerLocations : TUniqueTypeModifier
    {}
    #endregion
}
