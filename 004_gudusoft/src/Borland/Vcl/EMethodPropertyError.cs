/*
 * Defines EMethodPropertyError, an EPropertyError subclass that in turn serves as the base of
 * EMethodPropertyAccessError, and its nested metaclass. The metaclass's singleton Instance is what
 * MetaEMethodPropertyAccessError uses as its FClassParent. The three factory overloads mirror the
 * three constructors, and static constructors chain down to Borland.Vcl.Units.TypInfo.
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
internal class EMethodPropertyError : EPropertyError
{
	
	public EMethodPropertyError() : base()
	{
	}
	
	public EMethodPropertyError(string message) : base(message)
	{
	}
	
	public EMethodPropertyError(string message, System.Exception innerException) : base(message, innerException)
	{
	}
	
	[ComVisible(false)][CLSCompliant(false)]
	public class MetaEMethodPropertyError : EPropertyError.MetaEPropertyError
	{
		public MetaEMethodPropertyError() : base()
		{
			this.FInstanceTypeHandle = typeof(EMethodPropertyError).TypeHandle;
			// Reading EPropertyError.MetaEPropertyError.Instance here forces that metaclass's type
			// to initialize first, so the parent singleton exists before this one links to it.
			this.FClassParent = Borland.Vcl.EPropertyError.MetaEPropertyError.Instance;
		}
		
		/// <summary>
		/// Subclass metaclasses refer to this field for their parent link, so it has to stay a
		/// single shared instance.
		/// </summary>
		public static new MetaEMethodPropertyError Instance = new MetaEMethodPropertyError();

		public virtual object __n44d8890f883820620ec58307()
		{
			object result = new EMethodPropertyError();
			return result;
		}
	
		public virtual object __n44d8890f883820620ec58307(string message)
		{
			object result = new EMethodPropertyError(message);
			return result;
		}
	
		public virtual object __n44d8890f883820620ec58307(string message, System.Exception innerException)
		{
			object result = new EMethodPropertyError(message, innerException);
			return result;
		}
	
		static MetaEMethodPropertyError()
		{
			RuntimeHelpers.RunClassConstructor(typeof(EMethodPropertyError).TypeHandle);
		}
	}

	static EMethodPropertyError()
	{
		RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.TypInfo).TypeHandle);
	}
	
}

}
