/*
 * Defines EMethodPropertyAccessError, which derives from EMethodPropertyError and so sits two
 * levels below EPropertyError, together with its nested metaclass. The metaclass records the
 * exception's type handle and links to MetaEMethodPropertyError.Instance. Its three
 * __n44d8890f883820620ec58307 overloads each return a new exception built by the constructor with
 * the same parameters. Static constructors chain from the metaclass to the exception type and then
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
internal class EMethodPropertyAccessError : EMethodPropertyError
{
	
	public EMethodPropertyAccessError() : base()
	{
	}
	
	public EMethodPropertyAccessError(string message) : base(message)
	{
	}
	
	public EMethodPropertyAccessError(string message, System.Exception innerException) : base(message, innerException)
	{
	}
	
	[ComVisible(false)][CLSCompliant(false)]
	public class MetaEMethodPropertyAccessError : EMethodPropertyError.MetaEMethodPropertyError
	{
		public MetaEMethodPropertyAccessError() : base()
		{
			this.FInstanceTypeHandle = typeof(EMethodPropertyAccessError).TypeHandle;
			// The parent link is MetaEMethodPropertyError, not MetaEPropertyError, so following
			// FClassParent from here goes through EMethodPropertyError before reaching
			// EPropertyError.
			this.FClassParent = Borland.Vcl.EMethodPropertyError.MetaEMethodPropertyError.Instance;
		}
		
		public static new MetaEMethodPropertyAccessError Instance = new MetaEMethodPropertyAccessError();

		public virtual object __n44d8890f883820620ec58307()
		{
			object result = new EMethodPropertyAccessError();
			return result;
		}
	
		public virtual object __n44d8890f883820620ec58307(string message)
		{
			object result = new EMethodPropertyAccessError(message);
			return result;
		}
	
		public virtual object __n44d8890f883820620ec58307(string message, System.Exception innerException)
		{
			object result = new EMethodPropertyAccessError(message, innerException);
			return result;
		}
	
		static MetaEMethodPropertyAccessError()
		{
			RuntimeHelpers.RunClassConstructor(typeof(EMethodPropertyAccessError).TypeHandle);
		}
	}

	static EMethodPropertyAccessError()
	{
		RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.TypInfo).TypeHandle);
	}
	
}

}
