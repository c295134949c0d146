/*
 * Defines EPropReadOnly, an EPropertyError subclass, and its metaclass MetaEPropReadOnly. The
 * metaclass records EPropReadOnly's type handle, links to the EPropertyError metaclass singleton,
 * and builds instances through three __n44d8890f883820620ec58307 overloads that match the
 * exception's constructors. Static constructors make sure Borland.Vcl.Units.TypInfo is initialized
 * before either type is used.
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
internal class EPropReadOnly : EPropertyError
{
	
	public EPropReadOnly() : base()
	{
	}
	
	public EPropReadOnly(string message) : base(message)
	{
	}
	
	public EPropReadOnly(string message, System.Exception innerException) : base(message, innerException)
	{
	}
	
	[ComVisible(false)][CLSCompliant(false)]
	public class MetaEPropReadOnly : EPropertyError.MetaEPropertyError
	{
		public MetaEPropReadOnly() : base()
		{
			this.FInstanceTypeHandle = typeof(EPropReadOnly).TypeHandle;
			this.FClassParent = Borland.Vcl.EPropertyError.MetaEPropertyError.Instance;
		}
		
		public static new MetaEPropReadOnly Instance = new MetaEPropReadOnly();

		/// <summary>
		/// Returns the new exception typed as object; callers cast it or throw it.
		/// </summary>
		public virtual object __n44d8890f883820620ec58307()
		{
			object result = new EPropReadOnly();
			return result;
		}
	
		public virtual object __n44d8890f883820620ec58307(string message)
		{
			object result = new EPropReadOnly(message);
			return result;
		}
	
		public virtual object __n44d8890f883820620ec58307(string message, System.Exception innerException)
		{
			object result = new EPropReadOnly(message, innerException);
			return result;
		}
	
		/// <summary>
		/// Forces EPropReadOnly's static constructor, and through it TypInfo's, as soon as the
		/// metaclass type is touched.
		/// </summary>
		static MetaEPropReadOnly()
		{
			RuntimeHelpers.RunClassConstructor(typeof(EPropReadOnly).TypeHandle);
		}
	}

	static EPropReadOnly()
	{
		RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.TypInfo).TypeHandle);
	}
	
}

}
