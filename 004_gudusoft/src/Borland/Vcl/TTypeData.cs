/*
 * Answers type-information queries about a single System.Type, such as its ordinal or float size,
 * set element type, class parent, interface GUID and method signature. The constructor stores the
 * requested type as FUniqueTypeInfo and the one resolved by TypInfo.FindImplType as FTypeInfo, and
 * caches its kind and TypeCode. Most queries first check that the kind or TypeCode fits and
 * otherwise call InvalidTypeInfoError, which throws EPropertyTypeInfoError. Method-signature
 * queries first call GetMethodParams and only then read FParamsMethod and FParams.
 */
namespace Borland.Vcl {
using System;
using System.Reflection;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Vcl.Units;
using Borland.Vcl.Design.Intf;

[Borland.Delphi.TUnitName("Borland.Vcl.TypInfo")]
internal partial class TTypeData
{
	/// <summary>
	/// The type as originally requested; UnitName reads names and attributes from this one rather
	/// than from FTypeInfo.
	/// </summary>
	internal System.Type FUniqueTypeInfo = default(System.Type);
	
	/// <summary>
	/// The implementation type returned by FindImplType; kind, TypeCode and most queries are based
	/// on it.
	/// </summary>
	internal System.Type FTypeInfo = default(System.Type);
	
	internal TTypeKind FTypeKind = default(TTypeKind);
	
	internal System.TypeCode FTypeCode = default(System.TypeCode);
	
	internal TCachedDataBits FCachedDataBits = default(TCachedDataBits);
	
	internal long FMinValue = 0;
	
	internal long FMaxValue = 0;
	
	/// <summary>
	/// FParamsMethod and FParams are read only after GetMethodParams has returned true.
	/// </summary>
	internal System.Reflection.MethodInfo FParamsMethod = default(System.Reflection.MethodInfo);
	
	internal System.Reflection.ParameterInfo[] FParams = default(System.Reflection.ParameterInfo[]);
	
	/// <summary>
	/// Always throws, so whenever a query takes this path the placeholder result that the query had
	/// set is never returned.
	/// </summary>
	internal void InvalidTypeInfoError()
	{
		throw new EPropertyTypeInfoError(Borland.Delphi.Units.System.LoadTypeResString(typeof(Borland.Vcl.Units.RTLConsts), "Borland.Vcl.RTLConsts:SInvalidTypeInfoType"));
	}
	
	/// <summary>
	/// Formats the SListIndexError resource string with Index and throws an
	/// EPropertyTypeInfoIndexError, chosen by passing that class's metaclass Instance as Self to
	/// CreateFmt.
	/// </summary>
	internal void InvalidIndexError(int Index)
	{
		throw EPropertyError.CreateFmt(EPropertyTypeInfoIndexError.MetaEPropertyTypeInfoIndexError.Instance, Borland.Delphi.Units.System.LoadTypeResString(typeof(Borland.Vcl.Units.RTLConsts), "Borland.Vcl.RTLConsts:SListIndexError"), new object[] {
				Index	}
		);
	}
	
	/// <summary>
	/// FindImplType runs before the kind and TypeCode are computed, so both describe the resolved
	/// type and not the requested one.
	/// </summary>
	public TTypeData(System.Type ATypeInfo) : base()
	{
		FUniqueTypeInfo = ATypeInfo;
		FTypeInfo = Borland.Vcl.Units.TypInfo.FindImplType(ATypeInfo);
		FTypeKind = TTypeInfoHelper.TypeKind(FTypeInfo);
		FTypeCode = System.Type.GetTypeCode(FTypeInfo);
	}
	
	public TTypeKind TypeKind()
	{
		TTypeKind __result = FTypeKind;
		return  __result;
	}
	
	/// <summary>
	/// Maps the cached TypeCode to an ordinal size: Int16 gives otSWord, Byte gives otUByte, UInt32
	/// gives otULong. Other codes, such as Int64 or Boolean, reach InvalidTypeInfoError. The
	/// starting value otSByte is only the result when the TypeCode is SByte.
	/// </summary>
	public TOrdType OrdType()
	{
		TOrdType __result = TOrdType.otSByte;
		System.TypeCode __select1 = FTypeCode;
		if ((__select1 == System.TypeCode.Int16)) {
				__result = TOrdType.otSWord;
		} else if ((__select1 == System.TypeCode.Int32)) {
				__result = TOrdType.otSLong;
		} else if ((__select1 == System.TypeCode.SByte)) {
				__result = TOrdType.otSByte;
		} else if ((__select1 == System.TypeCode.Byte)) {
				__result = TOrdType.otUByte;
		} else if ((__select1 == System.TypeCode.UInt16)) {
				__result = TOrdType.otUWord;
		} else if ((__select1 == System.TypeCode.UInt32)) {
				__result = TOrdType.otULong;
		} else {
			InvalidTypeInfoError();
		}
		return  __result;
	}
	
	public string EnumUnitName()
	{
		string __result = default(string);
		__result = UnitName();
		return  __result;
	}
	
	/// <summary>
	/// TypeCode checks come first: Single gives ftSingle and Double gives ftDouble. Any other type
	/// is then compared by identity with TDateTime, which gives ftDouble, and with Currency, which
	/// gives ftCurr. Every remaining type throws.
	/// </summary>
	public TFloatType FloatType()
	{
		TFloatType __result = TFloatType.ftSingle;
		System.TypeCode __select2 = FTypeCode;
		if ((__select2 == System.TypeCode.Single)) {
				__result = TFloatType.ftSingle;
		} else if ((__select2 == System.TypeCode.Double)) {
				__result = TFloatType.ftDouble;
		} else if ((FTypeInfo.Equals(typeof(Borland.Delphi.TDateTime)))) {
			__result = TFloatType.ftDouble;
		} else if ((FTypeInfo.Equals(typeof(Borland.Delphi.Currency)))) {
			__result = TFloatType.ftCurr;
		} else {
			InvalidTypeInfoError();
		}
		return  __result;
	}
	
	/// <summary>
	/// MinInt64Value and MaxInt64Value just return MinValue and MaxValue widened to long.
	/// </summary>
	public long MinInt64Value()
	{
		long __result = default(long);
		__result = MinValue();
		return  __result;
	}
	
	public long MaxInt64Value()
	{
		long __result = default(long);
		__result = MaxValue();
		return  __result;
	}
	
	/// <summary>
	/// With no TShortStringAttribute the result is 255. Otherwise the Size of the first attribute
	/// found on FTypeInfo itself is used, since attributes on base types are not searched.
	/// </summary>
	public byte MaxLength()
	{
		byte __result = default(byte);
		__result = 255;
		object[] __with1 = FTypeInfo.GetCustomAttributes(typeof(Borland.Delphi.TShortStringAttribute), false);
		if (((__with1 != null ? __with1.Length : 0) > 0)) {
			__result = ((Borland.Delphi.TShortStringAttribute)__with1[0]).Size;
		}
		return  __result;
	}
	
	/// <summary>
	/// Only for sets: returns the element type given by GetSetEnumType. Any other kind throws.
	/// </summary>
	public System.Type CompType()
	{
		System.Type __result = default(System.Type);
		TTypeKind __select3 = FTypeKind;
		if ((__select3 == TTypeKind.tkSet)) {
				__result = Borland.Vcl.Units.TypInfo.GetSetEnumType(FTypeInfo);
		} else {
			InvalidTypeInfoError();
		}
		return  __result;
	}
	
	/// <summary>
	/// Only for classes: returns the metaclass that GetMetaClass finds for FTypeInfo's type handle.
	/// Any other kind throws.
	/// </summary>
	[return: Borland.Delphi.TAliasType(typeof(Borland.Delphi.ap))]
	public Borland.Delphi.ap ClassType()
	{
		Borland.Delphi.ap __result = default(Borland.Delphi.ap);
		TTypeKind __select4 = FTypeKind;
		if ((__select4 == TTypeKind.tkClass)) {
				__result = Borland.Delphi.Units.System.GetMetaClass(FTypeInfo.TypeHandle);
		} else {
			InvalidTypeInfoError();
		}
		return  __result;
	}
	
	/// <summary>
	/// Calls ClassType twice and returns ClassInfo of its ClassParent. A class whose ClassParent is
	/// null gives null instead of throwing.
	/// </summary>
	public System.Type ParentInfo()
	{
		System.Type __result = default(System.Type);
		TTypeKind __select5 = FTypeKind;
		if ((__select5 == TTypeKind.tkClass)) {
				if ((Borland.Delphi.TObjectHelper.ClassParent(this.ClassType()) != null)) {
				__result = Borland.Delphi.TObjectHelper.ClassInfo(Borland.Delphi.TObjectHelper.ClassParent(this.ClassType()));
			} else {
				__result = null;
			}
		} else {
			InvalidTypeInfoError();
		}
		return  __result;
	}
	
	/// <summary>
	/// Counts the browsable properties listed by GetArrayListOfBrowsableProps and narrows the Count
	/// to short with an explicit cast.
	/// </summary>
	public short PropCount()
	{
		short __result = default(short);
		__result = (short)(Borland.Vcl.Units.TypInfo.GetArrayListOfBrowsableProps(FTypeInfo).Count);
		return  __result;
	}
	
	/// <summary>
	/// Uses three sources in order. First ProxyTypInfoSupport, when set and its GetUnitName returns
	/// true. Next a TUnitNameAttribute on the requested type, not inherited. Last the type's
	/// namespace. For EPropertyError, which carries [TUnitName("Borland.Vcl.TypInfo")], the result
	/// is "Borland.Vcl.TypInfo", not its namespace "Borland.Vcl".
	/// </summary>
	public string UnitName()
	{
		string __result = default(string);
		if (!(Borland.Vcl.Units.TypInfo.ProxyTypInfoSupport != null && Borland.Vcl.Units.TypInfo.ProxyTypInfoSupport.GetUnitName(FUniqueTypeInfo, out __result))) {
    		System.Attribute a = System.Attribute.GetCustomAttribute(FUniqueTypeInfo, typeof(Borland.Delphi.TUnitNameAttribute), false);
    		if (a != null)
    		{
				__result = (a as Borland.Delphi.TUnitNameAttribute).UnitName;
    		}
    		else
    		{
				__result = FUniqueTypeInfo.Namespace;
    		}
		}
		return  __result;
	}
	
	/// <summary>
	/// A method with a void return type, where ResultType gives null, is mkProcedure; any other
	/// return type is mkFunction. GetMethodParams is called here and again inside ResultType.
	/// </summary>
	public TMethodKind MethodKind()
	{
		TMethodKind __result = TMethodKind.mkProcedure;
		if ((GetMethodParams())) {
			if ((ResultType() == null)) {
				__result = TMethodKind.mkProcedure;
			} else {
				__result = TMethodKind.mkFunction;
			}
		} else {
			InvalidTypeInfoError();
		}
		return  __result;
	}
	
	/// <summary>
	/// A null FParams counts as zero parameters.
	/// </summary>
	public int ParamCount()
	{
		int __result = default(int);
		if ((GetMethodParams())) {
			__result = ((FParams != null) ? FParams.Length : 0);
		} else {
			InvalidTypeInfoError();
		}
		return  __result;
	}
	
	/// <summary>
	/// Only the upper bound is checked. For a method with 2 parameters, Index 2 fails 2 &lt; 2 and
	/// reaches InvalidIndexError(2), while Index 1 returns FParams[1].
	/// </summary>
	public System.Reflection.ParameterInfo get_Param(int Index)
	{
		System.Reflection.ParameterInfo __result = default(System.Reflection.ParameterInfo);
		if ((GetMethodParams())) {
			if ((Index < ParamCount())) {
				__result = FParams[Index];
			} else {
				InvalidIndexError(Index);
			}
		} else {
			InvalidTypeInfoError();
		}
		return  __result;
	}
	
	/// <summary>
	/// IndexerName exposes the indexer as Params to callers that use the property name, and
	/// Browsable(false) keeps it out of property browsers.
	/// </summary>
	[IndexerName("Params")]
	[System.ComponentModel.Browsable(false)]
	public System.Reflection.ParameterInfo this[int Index]
	{
		get {
			return  get_Param(Index);
		}
	}

	/// <summary>
	/// IsOut is tested before IsByRef because out parameters also have a by-ref type; without that
	/// order they would come back as pfVar. pfArray is then added to any of the results. For
	/// example, ref int[] gives pfVar | pfArray, and a plain int[] gives pfArray alone.
	/// </summary>
	public TParamFlags ParamFlags(int Index)
	{
		TParamFlags __result = default(TParamFlags);
		ParameterInfo param = this[Index];
		if ((param.IsOut)) {
			__result = TParamFlags.pfOut;
		} else if ((param.ParameterType.IsByRef)) {
			__result = TParamFlags.pfVar;
		} else {
			System.Attribute info = default(System.Attribute);
			// The TConstantParamAttribute is looked for on the parameter's type through
			// FindAttribute; a match gives pfConst.
			if ((Borland.Vcl.Units.TypInfo.FindAttribute(param.ParameterType, typeof(Borland.Delphi.TConstantParamAttribute), out info))) {
				__result = TParamFlags.pfConst;
			} else {
				__result = default(TParamFlags);
			}
		}
		System.Type type = param.ParameterType;
		if ((type.IsArray || (type.IsByRef && type.HasElementType && type.GetElementType().IsArray))) {
			__result |= TParamFlags.pfArray;
		}
		return  __result;
	}
	
	public string ParamName(int Index)
	{
		string __result = default(string);
		ParameterInfo info = this[Index];
		__result = info.Name;
		return  __result;
	}
	
	/// <summary>
	/// Passes the ParameterInfo along with its type so FindUniqueType has the parameter's own
	/// attribute provider to work with.
	/// </summary>
	public System.Type ParamType(int Index)
	{
		System.Type __result = default(System.Type);
		ParameterInfo info = this[Index];
		__result = Borland.Vcl.Units.TypInfo.FindUniqueType(info.ParameterType, info);
		return  __result;
	}
	
	public string ParamTypeName(int Index)
	{
		string __result = default(string);
		__result = Borland.Vcl.Units.TypInfo.TypeToName(ParamType(Index));
		return  __result;
	}
	
	/// <summary>
	/// A void return type becomes null. Any other return type goes through FindUniqueType together
	/// with ReturnTypeCustomAttributes.
	/// </summary>
	public System.Type ResultType()
	{
		System.Type __result = default(System.Type);
		if ((GetMethodParams())) {
			__result = FParamsMethod.ReturnType;
			if ((__result.Equals(typeof(void)))) {
				__result = null;
			} else {
				__result = Borland.Vcl.Units.TypInfo.FindUniqueType(__result, FParamsMethod.ReturnTypeCustomAttributes);
			}
		} else {

			InvalidTypeInfoError();

		}
		return  __result;
	}
	
	/// <summary>
	/// Gives TypeToName the value from ResultType, which is null for a void method.
	/// </summary>
	public string ResultTypeName()
	{
		string __result = default(string);
		__result = Borland.Vcl.Units.TypInfo.TypeToName(ResultType());
		return  __result;
	}
	
	/// <summary>
	/// IntfUnit, EnumUnitName and DynUnitName all return UnitName's result unchanged.
	/// </summary>
	public string IntfUnit()
	{
		string __result = default(string);
		__result = UnitName();
		return  __result;
	}
	
	/// <summary>
	/// Only for interfaces: returns FTypeInfo.GUID. Classes and other types throw
	/// InvalidTypeInfoError.
	/// </summary>
	public System.Guid Guid()
	{
		System.Guid __result = default(System.Guid);
		if ((FTypeInfo.IsInterface)) {
			__result = FTypeInfo.GUID;
		} else {
			InvalidTypeInfoError();
		}
		return  __result;
	}
	
	public string DynUnitName()
	{
		string __result = default(string);
		__result = UnitName();
		return  __result;
	}
	
	public void Free()
	{
		Borland.Delphi.TObjectHelper.Free(this);
	}
	
	/// <summary>
	/// MetaTTypeData sets no FClassParent. Its one factory overload takes the type to describe and
	/// forwards it to the TTypeData constructor.
	/// </summary>
	[ComVisible(false)][CLSCompliant(false)]
	public class MetaTTypeData : Borland.Delphi.ap
	{
		public MetaTTypeData() : base()
		{
			this.FInstanceTypeHandle = typeof(TTypeData).TypeHandle;
		}
		
		public static MetaTTypeData Instance = new MetaTTypeData();

		public virtual object __n44d8890f883820620ec58307(System.Type ATypeInfo)
		{
			object result = new TTypeData(ATypeInfo);
			return result;
		}
	
		static MetaTTypeData()
		{
			RuntimeHelpers.RunClassConstructor(typeof(TTypeData).TypeHandle);
		}
	}

	/// <summary>
	/// Class-level helpers take the metaclass as Self and forward to TObjectHelper, like the ones
	/// on EPropertyError.
	/// </summary>
	[Borland.Delphi.TMethodAttribute(4u)]
	public static string ClassName(TTypeData.MetaTTypeData Self)
	{
		return Borland.Delphi.TObjectHelper.ClassName(Self);
	}
	
	[Borland.Delphi.TMethodAttribute(4u)]
	public static bool ClassNameIs(TTypeData.MetaTTypeData Self, [System.Runtime.InteropServices.In] string Name)
	{
		return Borland.Delphi.TObjectHelper.ClassNameIs(Self, Name);
	}
	
	[Borland.Delphi.TMethodAttribute(4u)]
	[return: Borland.Delphi.TAliasType(typeof(Borland.Delphi.ap))]
	public static Borland.Delphi.ap ClassParent(TTypeData.MetaTTypeData Self)
	{
		return Borland.Delphi.TObjectHelper.ClassParent(Self);
	}
	
	[Borland.Delphi.TMethodAttribute(4u)]
	public static System.Type ClassInfo(TTypeData.MetaTTypeData Self)
	{
		return Borland.Delphi.TObjectHelper.ClassInfo(Self);
	}
	
	[Borland.Delphi.TMethodAttribute(4u)]
	public static bool InheritsFrom(TTypeData.MetaTTypeData Self, Borland.Delphi.ap AClass)
	{
		return Borland.Delphi.TObjectHelper.InheritsFrom(Self, AClass);
	}
	
	[Borland.Delphi.TMethodAttribute(4u)]
	public static System.Reflection.MemberInfo MethodAddress(TTypeData.MetaTTypeData Self, [System.Runtime.InteropServices.In] string AName)
	{
		return Borland.Delphi.TObjectHelper.MethodAddress(Self, AName);
	}
	
	[Borland.Delphi.TMethodAttribute(4u)]
	public static string MethodName(TTypeData.MetaTTypeData Self, System.Reflection.MemberInfo ACode)
	{
		return Borland.Delphi.TObjectHelper.MethodName(Self, ACode);
	}
	
	public object FieldAddress([System.Runtime.InteropServices.In] string AName)
	{
		return Borland.Delphi.TObjectHelper.FieldAddress(this, AName);
	}
	
	public void Dispatch(ref object Message)
	{
		Borland.Delphi.TObjectHelper.Dispatch(this, ref Message);
	}
	
	/// <summary>
	/// Ensures TypInfo is initialized before any TTypeData is built, since the constructor calls
	/// its FindImplType.
	/// </summary>
	static TTypeData()
	{
		RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.TypInfo).TypeHandle);
	}
	
}

}
