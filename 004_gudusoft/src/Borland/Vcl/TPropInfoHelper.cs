/*
 * Gives System.Reflection.MemberInfo a class helper that finds the type behind a property or event
 * member. TypeInfo does the main work: it picks PropertyType or EventHandlerType and then passes
 * the result and the member to TypInfo.FindUniqueType. TypeKind, TypeData and PropType all go
 * through TypeInfo. The instance getters apply the same static methods to FInstance, cast with as.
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

[ComVisible(false)][CLSCompliant(false)][Borland.Delphi.TClassHelper(typeof(System.Reflection.MemberInfo))]
[Borland.Delphi.TUnitName("Borland.Vcl.TypInfo")]
internal class TPropInfoHelper : Borland.Delphi.TClassHelperBase
{
	[Borland.Delphi.TMethodAttribute(32u)]
	public static System.Type TypeInfo(System.Reflection.MemberInfo Self)
	{
		System.Type result = default(System.Type);
		// Properties give their declared PropertyType. Events give their delegate type, for
		// example EventHandler for an event declared as event EventHandler.
		if ((Self is System.Reflection.PropertyInfo)) {
				result = ((System.Reflection.PropertyInfo)Self).PropertyType;
		} else if ((Self is System.Reflection.EventInfo)) {
				result = ((System.Reflection.EventInfo)Self).EventHandlerType;
		} else {
			// For any other kind of member, such as a field or method, PropertyNotRightType is
			// called with the member name. If that call returns, null is passed on below.
			Borland.Vcl.Units.TypInfo.PropertyNotRightType(Self.Name);
			result = null;
		}
		// Runs for both branches, and receives the member as well as its type.
		result = Borland.Vcl.Units.TypInfo.FindUniqueType(result, Self);
		return result;
	}
	
	[Borland.Delphi.TMethodAttribute(32u)]
	public static TTypeKind TypeKind(System.Reflection.MemberInfo Self)
	{
		// Computes TypeInfo again on each call; nothing is cached between TypeKind, TypeData and
		// PropType.
		return TTypeInfoHelper.TypeKind(TypeInfo(Self));
	}
	
	[Borland.Delphi.TMethodAttribute(32u)]
	public static TTypeData TypeData(System.Reflection.MemberInfo Self)
	{
		return TTypeInfoHelper.TypeData(TypeInfo(Self));
	}
	
	[Borland.Delphi.TMethodAttribute(32u)]
	public static System.Type PropType(System.Reflection.MemberInfo Self)
	{
		return TypeInfo(Self);
	}
	
	public TPropInfoHelper() : base()
	{
	}
	
	/// <summary>
	/// FInstance is cast with as, so a non-MemberInfo instance reaches the static methods as null.
	/// </summary>
	[Borland.Delphi.TMethodAttribute(129u)]
	public System.Type GetPropType()
	{
		return PropType((FInstance as System.Reflection.MemberInfo));
	}
	
	[Borland.Delphi.TMethodAttribute(129u)]
	public TTypeData GetTypeData()
	{
		return TypeData((FInstance as System.Reflection.MemberInfo));
	}
	
	[Borland.Delphi.TMethodAttribute(129u)]
	public TTypeKind GetTypeKind()
	{
		return TypeKind((FInstance as System.Reflection.MemberInfo));
	}
	
	[Borland.Delphi.TMethodAttribute(129u)]
	public System.Type GetTypeInfo()
	{
		return TypeInfo((FInstance as System.Reflection.MemberInfo));
	}
	
}

}
