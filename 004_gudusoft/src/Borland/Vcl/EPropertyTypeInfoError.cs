/*
 * Defines EPropertyTypeInfoError, an EPropertyError subclass that TTypeData throws when a
 * type-info query does not fit the kind of type, and its metaclass. The metaclass is also the base
 * and FClassParent of MetaEPropertyTypeInfoIndexError. Its three __n44d8890f883820620ec58307
 * overloads create instances through the matching constructors, and static constructors chain down
 * to Borland.Vcl.Units.TypInfo.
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
internal class EPropertyTypeInfoError : EPropertyError
{
	
	public EPropertyTypeInfoError() : base()
	{
	}
	
	public EPropertyTypeInfoError(string message) : base(message)
	{
	}
	
	public EPropertyTypeInfoError(string message, System.Exception innerException) : base(message, innerException)
	{
	}
	
	[ComVisible(false)][CLSCompliant(false)]
	public class MetaEPropertyTypeInfoError : EPropertyError.MetaEPropertyError
	{
		public MetaEPropertyTypeInfoError() : base()
		{
			this.FInstanceTypeHandle = typeof(EPropertyTypeInfoError).TypeHandle;
			// The parent link goes to MetaEPropertyError.Instance, matching the inheritance
			// EPropertyTypeInfoError : EPropertyError.
			this.FClassParent = Borland.Vcl.EPropertyError.MetaEPropertyError.Instance;
		}
		
		/// <summary>
		/// MetaEPropertyTypeInfoIndexError reads this singleton as its parent link, so the field
		/// has to keep one shared instance.
		/// </summary>
		public static new MetaEPropertyTypeInfoError Instance = new MetaEPropertyTypeInfoError();

		public virtual object __n44d8890f883820620ec58307()
		{
			object result = new EPropertyTypeInfoError();
			return result;
		}
	
		public virtual object __n44d8890f883820620ec58307(string message)
		{
			object result = new EPropertyTypeInfoError(message);
			return result;
		}
	
		public virtual object __n44d8890f883820620ec58307(string message, System.Exception innerException)
		{
			object result = new EPropertyTypeInfoError(message, innerException);
			return result;
		}
	
		static MetaEPropertyTypeInfoError()
		{
			RuntimeHelpers.RunClassConstructor(typeof(EPropertyTypeInfoError).TypeHandle);
		}
	}

	static EPropertyTypeInfoError()
	{
		RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.TypInfo).TypeHandle);
	}
	
}

}
