/*
 * Defines EPropertyTypeInfoIndexError, which derives from EPropertyTypeInfoError and is thrown by
 * TTypeData.InvalidIndexError when a parameter index is too large, together with its metaclass.
 * TTypeData passes MetaEPropertyTypeInfoIndexError.Instance to EPropertyError.CreateFmt to pick
 * this class. The metaclass chain runs from here to MetaEPropertyTypeInfoError and then to
 * MetaEPropertyError, and static constructors lead to Borland.Vcl.Units.TypInfo.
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
internal class EPropertyTypeInfoIndexError : EPropertyTypeInfoError
{
	
	public EPropertyTypeInfoIndexError() : base()
	{
	}
	
	public EPropertyTypeInfoIndexError(string message) : base(message)
	{
	}
	
	public EPropertyTypeInfoIndexError(string message, System.Exception innerException) : base(message, innerException)
	{
	}
	
	[ComVisible(false)][CLSCompliant(false)]
	public class MetaEPropertyTypeInfoIndexError : EPropertyTypeInfoError.MetaEPropertyTypeInfoError
	{
		public MetaEPropertyTypeInfoIndexError() : base()
		{
			this.FInstanceTypeHandle = typeof(EPropertyTypeInfoIndexError).TypeHandle;
			// The link goes to the intermediate MetaEPropertyTypeInfoError, so FClassParent walks
			// up three levels before reaching MetaEPropertyError.
			this.FClassParent = Borland.Vcl.EPropertyTypeInfoError.MetaEPropertyTypeInfoError.Instance;
		}
		
		/// <summary>
		/// This is the singleton that TTypeData.InvalidIndexError passes as Self to CreateFmt.
		/// </summary>
		public static new MetaEPropertyTypeInfoIndexError Instance = new MetaEPropertyTypeInfoIndexError();

		public virtual object __n44d8890f883820620ec58307()
		{
			object result = new EPropertyTypeInfoIndexError();
			return result;
		}
	
		public virtual object __n44d8890f883820620ec58307(string message)
		{
			object result = new EPropertyTypeInfoIndexError(message);
			return result;
		}
	
		public virtual object __n44d8890f883820620ec58307(string message, System.Exception innerException)
		{
			object result = new EPropertyTypeInfoIndexError(message, innerException);
			return result;
		}
	
		static MetaEPropertyTypeInfoIndexError()
		{
			RuntimeHelpers.RunClassConstructor(typeof(EPropertyTypeInfoIndexError).TypeHandle);
		}
	}

	static EPropertyTypeInfoIndexError()
	{
		RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.TypInfo).TypeHandle);
	}
	
}

}
