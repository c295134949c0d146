/*
 * Declares two empty types, TUnTypedDataLEBytes and TUnTypedDataBEBytes, both derived from
 * TUniqueTypeModifier, each with only a parameterless constructor and no state or behaviour of its
 * own.
 */
namespace Borland.Vcl {
using Borland.Delphi.Consts;
using Borland.Delphi;
using Borland.Delphi.Collections;
using Borland.Delphi.Exceptions;
using Borland.Delphi.Runtime;
using Borland.Delphi.Runtime.ArrayIntf;
using Borland.Delphi.Runtime.VariantIntf;
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using Borland.Vcl.Units;
using Borland.Vcl.Design.Intf;

	internal class TUnTypedDataLEBytes : Borland.Delphi.TUniqueTypeModifier
{
	public TUnTypedDataLEBytes() : base()
	{
	}
}

	internal class TUnTypedDataBEBytes : Borland.Delphi.TUniqueTypeModifier
{
	public TUnTypedDataBEBytes() : base()
	{
	}
}

}
