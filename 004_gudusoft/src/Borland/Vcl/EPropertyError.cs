/*
 * Defines EPropertyError, the root exception of this group of property errors, and its metaclass
 * MetaEPropertyError. The static CreateFmt, CreateHelp and CreateFmtHelp methods take a metaclass
 * as Self and hand it to ExceptionHelper, so one call site can produce any subclass by passing
 * that subclass's metaclass Instance. The remaining members forward object-introspection calls to
 * Borland.Delphi.TObjectHelper, as static methods that take a metaclass or as instance methods
 * that pass this. Static constructors chain from the metaclass to EPropertyError and then to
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
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using Borland.Vcl.Units;
using Borland.Vcl.Design.Intf;

[Borland.Delphi.TUnitName("Borland.Vcl.TypInfo")]
internal class EPropertyError : System.Exception
{
	/// <summary>
	/// Self chooses the concrete exception class: passing, for example,
	/// EPropertyTypeInfoIndexError.MetaEPropertyTypeInfoIndexError.Instance gives that subclass.
	/// The result is returned rather than thrown, so callers write throw CreateFmt(...), as
	/// TTypeData.InvalidIndexError does.
	/// </summary>
	[Borland.Delphi.TMethodAttribute(4u)]
	public static System.Exception CreateFmt(EPropertyError.MetaEPropertyError Self, [System.Runtime.InteropServices.In] string Msg, [System.Runtime.InteropServices.In] params object[] Args)
	{
		return ExceptionHelper.CreateFmt(Self, Msg, Args);
	}
	
	/// <summary>
	/// AHelpContext is passed through to ExceptionHelper together with the unformatted message.
	/// </summary>
	[Borland.Delphi.TMethodAttribute(4u)]
	public static System.Exception CreateHelp(EPropertyError.MetaEPropertyError Self, [System.Runtime.InteropServices.In] string Msg, int AHelpContext)
	{
		return ExceptionHelper.CreateHelp(Self, Msg, AHelpContext);
	}
	
	/// <summary>
	/// Combines the two variants above, with both format arguments and a help context; Args is a
	/// plain array here rather than params.
	/// </summary>
	[Borland.Delphi.TMethodAttribute(4u)]
	public static System.Exception CreateFmtHelp(EPropertyError.MetaEPropertyError Self, [System.Runtime.InteropServices.In] string Msg, [System.Runtime.InteropServices.In] object[] Args, int AHelpContext)
	{
		return ExceptionHelper.CreateFmtHelp(Self, Msg, Args, AHelpContext);
	}
	
	/// <summary>
	/// Forwards to TObjectHelper.Free with this exception as the target.
	/// </summary>
	public void Free()
	{
		Borland.Delphi.TObjectHelper.Free(this);
	}
	
	/// <summary>
	/// Unlike the static class-level methods, ClassType is an instance method and passes this, so
	/// it reflects the runtime subclass of the thrown exception.
	/// </summary>
	[return: Borland.Delphi.TAliasType(typeof(Borland.Delphi.ap))]
	public Borland.Delphi.ap ClassType()
	{
		return Borland.Delphi.TObjectHelper.ClassType(this);
	}
	
	/// <summary>
	/// The class-level helpers take the metaclass as an explicit Self and pass it straight to the
	/// matching TObjectHelper method.
	/// </summary>
	[Borland.Delphi.TMethodAttribute(4u)]
	public static string ClassName(EPropertyError.MetaEPropertyError Self)
	{
		return Borland.Delphi.TObjectHelper.ClassName(Self);
	}
	
	[Borland.Delphi.TMethodAttribute(4u)]
	public static bool ClassNameIs(EPropertyError.MetaEPropertyError Self, [System.Runtime.InteropServices.In] string Name)
	{
		return Borland.Delphi.TObjectHelper.ClassNameIs(Self, Name);
	}
	
	[Borland.Delphi.TMethodAttribute(4u)]
	[return: Borland.Delphi.TAliasType(typeof(Borland.Delphi.ap))]
	public static Borland.Delphi.ap ClassParent(EPropertyError.MetaEPropertyError Self)
	{
		return Borland.Delphi.TObjectHelper.ClassParent(Self);
	}
	
	[Borland.Delphi.TMethodAttribute(4u)]
	public static System.Type ClassInfo(EPropertyError.MetaEPropertyError Self)
	{
		return Borland.Delphi.TObjectHelper.ClassInfo(Self);
	}
	
	/// <summary>
	/// AClass is compared against Self by TObjectHelper.InheritsFrom; subclass metaclasses qualify
	/// as Self because they all derive from MetaEPropertyError.
	/// </summary>
	[Borland.Delphi.TMethodAttribute(4u)]
	public static bool InheritsFrom(EPropertyError.MetaEPropertyError Self, Borland.Delphi.ap AClass)
	{
		return Borland.Delphi.TObjectHelper.InheritsFrom(Self, AClass);
	}
	
	[Borland.Delphi.TMethodAttribute(4u)]
	public static System.Reflection.MemberInfo MethodAddress(EPropertyError.MetaEPropertyError Self, [System.Runtime.InteropServices.In] string AName)
	{
		return Borland.Delphi.TObjectHelper.MethodAddress(Self, AName);
	}
	
	[Borland.Delphi.TMethodAttribute(4u)]
	public static string MethodName(EPropertyError.MetaEPropertyError Self, System.Reflection.MemberInfo ACode)
	{
		return Borland.Delphi.TObjectHelper.MethodName(Self, ACode);
	}
	
	/// <summary>
	/// Name lookups for fields and method dispatch are delegated as well, with this instance as the
	/// target.
	/// </summary>
	public object FieldAddress([System.Runtime.InteropServices.In] string AName)
	{
		return Borland.Delphi.TObjectHelper.FieldAddress(this, AName);
	}
	
	public void Dispatch(ref object Message)
	{
		Borland.Delphi.TObjectHelper.Dispatch(this, ref Message);
	}
	
	/// <summary>
	/// MetaEPropertyError sets no FClassParent, so among these metaclasses it ends the parent chain
	/// that each subclass metaclass builds by pointing at its parent's Instance.
	/// </summary>
	[CLSCompliant(false)][ComVisible(false)]
	public class MetaEPropertyError : Borland.Delphi.ap
	{
		public MetaEPropertyError() : base()
		{
			this.FInstanceTypeHandle = typeof(EPropertyError).TypeHandle;
		}
		
		/// <summary>
		/// Subclass metaclasses read this field in their constructors, so it is initialized as soon
		/// as any of them is created.
		/// </summary>
		public static MetaEPropertyError Instance = new MetaEPropertyError();

		/// <summary>
		/// All three overloads build an EPropertyError itself; subclass metaclasses declare their
		/// own overloads with the same name that create their own type.
		/// </summary>
		public virtual object __n44d8890f883820620ec58307()
		{
			object result = new EPropertyError();
			return result;
		}
	
		public virtual object __n44d8890f883820620ec58307(string message)
		{
			object result = new EPropertyError(message);
			return result;
		}
	
		public virtual object __n44d8890f883820620ec58307(string message, System.Exception innerException)
		{
			object result = new EPropertyError(message, innerException);
			return result;
		}
	
		static MetaEPropertyError()
		{
			RuntimeHelpers.RunClassConstructor(typeof(EPropertyError).TypeHandle);
		}
	}

	/// <summary>
	/// Ensures TypInfo's static state is initialized before the first EPropertyError is created.
	/// </summary>
	static EPropertyError()
	{
		RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.TypInfo).TypeHandle);
	}
	
	/// <summary>
	/// The three constructors pass their arguments unchanged to System.Exception and add no state.
	/// </summary>
	public EPropertyError() : base()
	{
	}
	
	public EPropertyError(string message) : base(message)
	{
	}
	
	public EPropertyError(string message, System.Exception innerException) : base(message, innerException)
	{
	}
	
}

}
