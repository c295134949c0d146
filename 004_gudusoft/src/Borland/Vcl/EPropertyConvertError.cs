/*
 * Defines EPropertyConvertError, a direct subclass of EPropertyError, and its nested metaclass.
 * The metaclass stores the type handle of EPropertyConvertError and points FClassParent at
 * MetaEPropertyError.Instance. Its three factory overloads create the exception with no arguments,
 * with a message, or with a message plus inner exception. Static constructors chain initialization
 * down to Borland.Vcl.Units.TypInfo.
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
internal class EPropertyConvertError : EPropertyError
{
	
	public EPropertyConvertError() : base()
	{
	}
	
	public EPropertyConvertError(string message) : base(message)
	{
	}
	
	public EPropertyConvertError(string message, System.Exception innerException) : base(message, innerException)
	{
	}
	
	[ComVisible(false)][CLSCompliant(false)]
	public class MetaEPropertyConvertError : EPropertyError.MetaEPropertyError
	{
		public MetaEPropertyConvertError() : base()
		{
			// FInstanceTypeHandle is set after base() has already run, so the handle set by the
			// MetaEPropertyError constructor is replaced with this subclass's handle.
			this.FInstanceTypeHandle = typeof(EPropertyConvertError).TypeHandle;
			this.FClassParent = Borland.Vcl.EPropertyError.MetaEPropertyError.Instance;
		}
		
		public static new MetaEPropertyConvertError Instance = new MetaEPropertyConvertError();

		public virtual object __n44d8890f883820620ec58307()
		{
			object result = new EPropertyConvertError();
			return result;
		}
	
		public virtual object __n44d8890f883820620ec58307(string message)
		{
			object result = new EPropertyConvertError(message);
			return result;
		}
	
		public virtual object __n44d8890f883820620ec58307(string message, System.Exception innerException)
		{
			object result = new EPropertyConvertError(message, innerException);
			return result;
		}
	
		static MetaEPropertyConvertError()
		{
			RuntimeHelpers.RunClassConstructor(typeof(EPropertyConvertError).TypeHandle);
		}
	}

	/// <summary>
	/// Every exception class in this group has the same static constructor, so whichever is touched
	/// first triggers TypInfo's initialization.
	/// </summary>
	static EPropertyConvertError()
	{
		RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.TypInfo).TypeHandle);
	}
	
}

}
