/*
 * Defines EPropWriteOnly, an EPropertyError subclass, and its metaclass MetaEPropWriteOnly. The
 * metaclass records the exception's type handle, sets its parent link to the EPropertyError
 * metaclass singleton, and exposes three __n44d8890f883820620ec58307 overloads that forward to the
 * matching constructors. Initialization chains from the metaclass to EPropWriteOnly and then to
 * Borland.Vcl.Units.TypInfo.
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
internal class EPropWriteOnly : EPropertyError
{
	
	public EPropWriteOnly() : base()
	{
	}
	
	public EPropWriteOnly(string message) : base(message)
	{
	}
	
	public EPropWriteOnly(string message, System.Exception innerException) : base(message, innerException)
	{
	}
	
	[ComVisible(false)][CLSCompliant(false)]
	public class MetaEPropWriteOnly : EPropertyError.MetaEPropertyError
	{
		public MetaEPropWriteOnly() : base()
		{
			this.FInstanceTypeHandle = typeof(EPropWriteOnly).TypeHandle;
			this.FClassParent = Borland.Vcl.EPropertyError.MetaEPropertyError.Instance;
		}
		
		public static new MetaEPropWriteOnly Instance = new MetaEPropWriteOnly();

		public virtual object __n44d8890f883820620ec58307()
		{
			object result = new EPropWriteOnly();
			return result;
		}
	
		public virtual object __n44d8890f883820620ec58307(string message)
		{
			object result = new EPropWriteOnly(message);
			return result;
		}
	
		public virtual object __n44d8890f883820620ec58307(string message, System.Exception innerException)
		{
			// innerException is passed unchanged to the constructor, which hands it to
			// System.Exception as the inner exception.
			object result = new EPropWriteOnly(message, innerException);
			return result;
		}
	
		static MetaEPropWriteOnly()
		{
			RuntimeHelpers.RunClassConstructor(typeof(EPropWriteOnly).TypeHandle);
		}
	}

	/// <summary>
	/// Runs TypInfo's class constructor so its static state is ready before the first
	/// EPropWriteOnly is created.
	/// </summary>
	static EPropWriteOnly()
	{
		RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.TypInfo).TypeHandle);
	}
	
}

}
