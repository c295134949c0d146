/*
 * Defines EEnumerationError, an exception derived from EPropertyError, and its nested metaclass
 * MetaEEnumerationError. The metaclass keeps a single shared Instance, links it to the parent
 * metaclass, and builds new exceptions through three __n44d8890f883820620ec58307 overloads, one
 * for each constructor. The two static constructors chain type initialization: using the metaclass
 * runs EEnumerationError's static constructor, and that one runs Borland.Vcl.Units.TypInfo's.
 */
namespace Borland.Vcl {
using Borland.Delphi.Consts;
using Borland.Delphi;
using Borland.Delphi.Collections;
using Borland.Delphi.Exceptions;
using Borland.Delphi.Runtime;
using Borland.Delphi.Runtime.ArrayIntf;
using Borland.Delphi.Runtime.VariantIntf;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using Borland.Vcl.Units;
using Borland.Vcl.Design.Intf;

[Borland.Delphi.TUnitName("Borland.Vcl.TypInfo")]
internal class EEnumerationError : EPropertyError
{
	
	public EEnumerationError() : base()
	{
	}
	
	public EEnumerationError(string message) : base(message)
	{
	}
	
	public EEnumerationError(string message, System.Exception innerException) : base(message, innerException)
	{
	}
	
	[ComVisible(false)][CLSCompliant(false)]
	public class MetaEEnumerationError : EPropertyError.MetaEPropertyError
	{
		public MetaEEnumerationError() : base()
		{
			this.FInstanceTypeHandle = typeof(EEnumerationError).TypeHandle;
			// FClassParent points at the parent metaclass singleton, so the metaclass chain
			// follows the C# inheritance EEnumerationError : EPropertyError.
			this.FClassParent = Borland.Vcl.EPropertyError.MetaEPropertyError.Instance;
		}
		
		/// <summary>
		/// new hides the inherited Instance field, so MetaEEnumerationError.Instance gives this
		/// type's own singleton rather than the parent's.
		/// </summary>
		public static new MetaEEnumerationError Instance = new MetaEEnumerationError();

		public virtual object __n44d8890f883820620ec58307()
		{
			object result = new EEnumerationError();
			return result;
		}
	
		public virtual object __n44d8890f883820620ec58307(string message)
		{
			object result = new EEnumerationError(message);
			return result;
		}
	
		public virtual object __n44d8890f883820620ec58307(string message, System.Exception innerException)
		{
			object result = new EEnumerationError(message, innerException);
			return result;
		}
	
		static MetaEEnumerationError()
		{
			RuntimeHelpers.RunClassConstructor(typeof(EEnumerationError).TypeHandle);
		}
	}

	static EEnumerationError()
	{
		RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.TypInfo).TypeHandle);
	}
	
}

}
