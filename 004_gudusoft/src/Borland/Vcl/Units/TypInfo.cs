/*
 * Maps Delphi-style run-time type information onto .NET reflection. It sorts a Type, or a property
 * or event MemberInfo, into a TTypeKind, finds usable members by name, and reads or writes their
 * values through typed helpers. Name-based entry points resolve the member with FindPropInfo,
 * which throws when GetPropInfo finds nothing usable, and then call the MemberInfo overloads. Most
 * of those end in GetObjectProp or SetObjectProp, which call the property accessors by reflection,
 * while enums, sets and booleans are converted between names, ordinals and bit masks. Kind results
 * are kept in the shared TypeKindCache, and the static constructor must have run InitializeUnit
 * before the name and kind tables are used.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Reflection;
using Borland.Delphi;
using Borland.Delphi.Units;

namespace Borland.Vcl.Units
{
	/// <summary>
	/// Every member is static, so the tables and hooks below are shared by all callers of the
	/// class.
	/// </summary>
	internal sealed class TypInfo
	{
		/// <summary>
		/// Union of every TAnyTypeKinds flag listed, including tkUnknown and tkMethod, for callers
		/// that want to accept any kind.
		/// </summary>
		public const TAnyTypeKinds tkAny = TAnyTypeKinds.tkUnknown | TAnyTypeKinds.tkInteger | TAnyTypeKinds.tkChar | TAnyTypeKinds.tkEnumeration | TAnyTypeKinds.tkFloat | TAnyTypeKinds.tkString | TAnyTypeKinds.tkSet | TAnyTypeKinds.tkClass | TAnyTypeKinds.tkMethod | TAnyTypeKinds.tkWChar | TAnyTypeKinds.tkLString | TAnyTypeKinds.tkWString | TAnyTypeKinds.tkVariant | TAnyTypeKinds.tkArray | TAnyTypeKinds.tkRecord | TAnyTypeKinds.tkInterface | TAnyTypeKinds.tkInt64 | TAnyTypeKinds.tkDynArray;
		
		/// <summary>
		/// Mask that holds only the method kind.
		/// </summary>
		public const TMethodTypeKinds tkMethods = TMethodTypeKinds.tkMethod;
		
		/// <summary>
		/// Same union as tkAny minus tkUnknown and tkMethod, so it covers value-bearing property
		/// kinds but not events or unknown types.
		/// </summary>
		public const TPropertyTypeKinds tkProperties = TPropertyTypeKinds.tkInteger | TPropertyTypeKinds.tkChar | TPropertyTypeKinds.tkEnumeration | TPropertyTypeKinds.tkFloat | TPropertyTypeKinds.tkString | TPropertyTypeKinds.tkSet | TPropertyTypeKinds.tkClass | TPropertyTypeKinds.tkWChar | TPropertyTypeKinds.tkLString | TPropertyTypeKinds.tkWString | TPropertyTypeKinds.tkVariant | TPropertyTypeKinds.tkArray | TPropertyTypeKinds.tkRecord | TPropertyTypeKinds.tkInterface | TPropertyTypeKinds.tkInt64 | TPropertyTypeKinds.tkDynArray;
		
		public static string DotSep;
		
		/// <summary>
		/// Two slots: index 0 holds the false name and index 1 the true name. The constructor only
		/// allocates the array, and InitializeUnit fills both slots from bool.FalseString and
		/// bool.TrueString.
		/// </summary>
		public static string[] BooleanIdents;
		
		/// <summary>
		/// Optional hook that GetMethodProp and SetMethodProp consult before their own reflection
		/// path; while it is null, only reflection is used.
		/// </summary>
		public static IProxyTypInfoSupport ProxyTypInfoSupport;
		
		/// <summary>
		/// Created afresh together with TypeKindCache by ClearTypeInfoCache.
		/// </summary>
		internal static Hashtable TypeDataCache;
		
		/// <summary>
		/// Memo of Type to TTypeKind filled by KindOf(Type), keyed by the type passed in, not by
		/// the resolved implementation type; ClearTypeInfoCache replaces it with an empty table.
		/// </summary>
		internal static Hashtable TypeKindCache;
		
		/// <summary>
		/// Maps a few CLR types to the display names that TypeToName returns in place of the class
		/// name; built by InitializeUnit.
		/// </summary>
		internal static Hashtable TypeNames;
		
		/// <summary>
		/// Indexed by a boolean as 0 or 1: false maps to 0 and true to -1, which is the ordinal
		/// GetOrdProp reports for a bool property.
		/// </summary>
		internal static readonly int[] CTruthTable;
		
		/// <summary>
		/// Sets the fields to their starting values, forces the listed unit classes to initialise
		/// first, and then fills the tables through InitializeUnit.
		/// </summary>
		static TypInfo()
		{
			DotSep = ".";
			BooleanIdents = new string[] {"", ""};
			ProxyTypInfoSupport = null;
			CTruthTable = new int[] {0, -1};
			// RunClassConstructor runs each dependency's static constructor now, in this listed
			// order, so that their state exists before InitializeUnit and any later lookup use it.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SysUtils).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Types).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Variants).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SysConst).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(RTLConsts).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(StrUtils).TypeHandle);
			// Runs last, because it overwrites the BooleanIdents slots and creates the caches and
			// TypeNames that the rest of the class reads.
			InitializeUnit();
		}
		
		/// <summary>
		/// Returns a display name for a type: an empty string for null, the TypeNames entry when
		/// one exists, otherwise the class name from TObjectHelper.ClassName. For example,
		/// typeof(int[]) is first reduced to int and then yields Integer from TypeNames.
		/// </summary>
		internal static string TypeToName(Type ATypeInfo)
		{
			string functionReturnValue;
			if (((object)ATypeInfo) == null)
			{
				functionReturnValue = "";
			}
			else
			{
				// By-ref and array types are replaced by their element type, so every check below
				// looks at the element, not at the type that was passed in.
				if (ATypeInfo.IsByRef || ATypeInfo.IsArray)
				{
					ATypeInfo = ATypeInfo.GetElementType();
				}
				{
					object diz;
					// A Hashtable indexer returns null for a missing key, so a null diz means the
					// type has no fixed name here.
					diz = TypeNames[ATypeInfo];
					if (diz != null)
					{
						functionReturnValue = (diz as string);
					}
					else
					{
						// Fallback name taken from the TClass wrapper of the type's runtime
						// handle.
						functionReturnValue = Borland.Delphi.TObjectHelper.ClassName(Borland.Delphi.Units.System.GetTypeFrom(ATypeInfo.TypeHandle));
					}
				}
				// Strips one trailing ampersand when the element itself is still a by-ref type, so
				// the reported name has no reference marker.
				if (ATypeInfo.IsByRef && StrUtils.EndsStr("&", functionReturnValue))
				{
					functionReturnValue = (Borland.Delphi.Units.System.Copy(functionReturnValue, 1, (functionReturnValue != null ? functionReturnValue.Length : 0) - 1));
				}
				// Strips one trailing [] when the element is still an array, so int[][] is first
				// reduced to int[] and its name then loses that suffix.
				if (ATypeInfo.IsArray || (ATypeInfo.IsByRef && ATypeInfo.HasElementType && ATypeInfo.GetElementType().IsArray))
				{
					if (StrUtils.EndsStr("[]", functionReturnValue))
					{
						functionReturnValue = (Borland.Delphi.Units.System.Copy(functionReturnValue, 1, (functionReturnValue != null ? functionReturnValue.Length : 0) - 2));
					}
				}
			}
			return functionReturnValue;
		}
		
		/// <summary>
		/// Rebuilds both caches empty; TypeNames is not touched, so custom display names survive a
		/// cache reset.
		/// </summary>
		public static void ClearTypeInfoCache()
		{
			TypeDataCache = new Hashtable();
			TypeKindCache = new Hashtable();
		}
		
		/// <summary>
		/// Always throws ERangeError with the resource text; MyAsgn1 and MyAsgn2 call it when a
		/// converted value falls outside the allowed bounds.
		/// </summary>
		internal static void RangeError()
		{
			throw new ERangeError(Borland.Delphi.Units.System.LoadStr(typeof(SysConst), "Borland.Vcl.SysConst:SRangeError"));
		}
		
		/// <summary>
		/// Always throws; FindPropInfo uses it to turn a failed lookup into an EPropertyError that
		/// carries the requested name.
		/// </summary>
		internal static void PropertyNotFound(string AName)
		{
			throw EPropertyError.CreateFmt(EPropertyError.EPropertyErrorCode.EPropertyError, Borland.Delphi.Units.System.LoadStr(typeof(RTLConsts), "Borland.Vcl.RTLConsts:SUnknownProperty"), new object[] {AName});
		}
		
		/// <summary>
		/// Always throws, with the convert-error code; the typed getters and setters call it when a
		/// member's type or kind cannot be handled.
		/// </summary>
		internal static void PropertyNotRightType(string AName)
		{
			throw EPropertyError.CreateFmt(EPropertyConvertError.EPropertyConvertErrorCode.EPropertyConvertError, Borland.Delphi.Units.System.LoadStr(typeof(RTLConsts), "Borland.Vcl.RTLConsts:SInvalidPropertyType"), new object[] {AName});
		}
		
		/// <summary>
		/// Both branches throw the same enumeration error built from one resource string; they
		/// differ only in the text inserted into the message, which is either AElement or the fixed
		/// placeholder (None).
		/// </summary>
		internal static void EnumerationNotFound(string AElement)
		{
			if (Borland.Delphi.Units.System.StrComp(AElement, "") != 0)
			{
				throw EPropertyError.CreateFmt(EEnumerationError.EEnumerationErrorCode.EEnumerationError, Borland.Delphi.Units.System.LoadStr(typeof(RTLConsts), "Borland.Vcl.RTLConsts:SUnknownEnumName"), new object[] {AElement});
			}
			throw EPropertyError.CreateFmt(EEnumerationError.EEnumerationErrorCode.EEnumerationError, Borland.Delphi.Units.System.LoadStr(typeof(RTLConsts), "Borland.Vcl.RTLConsts:SUnknownEnumName"), new object[] {"(None)"});
		}
		
		/// <summary>
		/// Reports an ordinal that could not be turned into an enumeration value; it always throws.
		/// </summary>
		internal static void EnumerationNotFound(int AElement)
		{
			throw EPropertyError.CreateFmt(EEnumerationError.EEnumerationErrorCode.EEnumerationError, Borland.Delphi.Units.System.LoadStr(typeof(RTLConsts), "Borland.Vcl.RTLConsts:SUnknownEnumValue"), new object[] {AElement});
		}
		
		/// <summary>
		/// Strict form of GetPropInfo with no kind filter: it either returns a usable property or
		/// event, or throws through PropertyNotFound.
		/// </summary>
		public static MemberInfo FindPropInfo(object AInstance, string APropName)
		{
			MemberInfo functionReturnValue;
			functionReturnValue = GetPropInfo(AInstance, APropName, 0);
			if (((object)functionReturnValue) == null)
			{
				PropertyNotFound(APropName);
			}
			return functionReturnValue;
		}
		
		/// <summary>
		/// Same as the instance overload, but the lookup starts from the class reference instead of
		/// an object's runtime type.
		/// </summary>
		public static MemberInfo FindPropInfo([TAliasType(typeof(TClass))] TClass AClass, string APropName)
		{
			MemberInfo functionReturnValue;
			functionReturnValue = GetPropInfo(AClass, APropName, 0);
			if (((object)functionReturnValue) == null)
			{
				PropertyNotFound(APropName);
			}
			return functionReturnValue;
		}
		
		/// <summary>
		/// The kind comes from the member's type information through KindOf(MemberInfo); an unknown
		/// name throws before any kind is computed.
		/// </summary>
		public static TTypeKind PropType(object AInstance, string APropName)
		{
			TTypeKind functionReturnValue;
			functionReturnValue = KindOf(FindPropInfo(AInstance, APropName));
			return functionReturnValue;
		}
		
		public static TTypeKind PropType([TAliasType(typeof(TClass))] TClass AClass, string APropName)
		{
			TTypeKind functionReturnValue;
			functionReturnValue = KindOf(FindPropInfo(AClass, APropName));
			return functionReturnValue;
		}
		
		/// <summary>
		/// Compares for equality with one kind only; to test several kinds, callers must call it
		/// once for each.
		/// </summary>
		public static bool PropIsType(object AInstance, string APropName, TTypeKind TypeKind)
		{
			bool functionReturnValue;
			functionReturnValue = PropType(AInstance, APropName) == TypeKind;
			return functionReturnValue;
		}
		
		public static bool PropIsType([TAliasType(typeof(TClass))] TClass AClass, string APropName, TTypeKind TypeKind)
		{
			bool functionReturnValue;
			functionReturnValue = PropType(AClass, APropName) == TypeKind;
			return functionReturnValue;
		}
		
		/// <summary>
		/// Resolves the member by name, so an unknown name throws rather than returning false.
		/// </summary>
		public static bool IsStoredProp(object AInstance, string APropName)
		{
			bool functionReturnValue;
			functionReturnValue = IsStoredProp(AInstance, FindPropInfo(AInstance, APropName));
			return functionReturnValue;
		}
		
		/// <summary>
		/// Unlike FindPropInfo, a missing or unusable member yields false and does not throw.
		/// </summary>
		public static bool IsPublishedProp(object AInstance, string APropName)
		{
			bool functionReturnValue;
			functionReturnValue = GetPropInfo(AInstance, APropName, 0) != null;
			return functionReturnValue;
		}
		
		public static bool IsPublishedProp([TAliasType(typeof(TClass))] TClass AClass, string APropName)
		{
			bool functionReturnValue;
			functionReturnValue = GetPropInfo(AClass, APropName, 0) != null;
			return functionReturnValue;
		}
		
		/// <summary>
		/// Like all the name-based accessors below, it resolves the member through FindPropInfo and
		/// then calls the MemberInfo overload with the same arguments.
		/// </summary>
		public static int GetOrdProp(object AInstance, string APropName)
		{
			int functionReturnValue;
			functionReturnValue = GetOrdProp(AInstance, FindPropInfo(AInstance, APropName));
			return functionReturnValue;
		}
		
		public static void SetOrdProp(object AInstance, string APropName, int Value)
		{
			SetOrdProp(AInstance, FindPropInfo(AInstance, APropName), Value);
		}
		
		/// <summary>
		/// Reads the Value of a DefaultValueAttribute on the member; with no such attribute, or a
		/// null member, the result is null.
		/// </summary>
		public static object GetPropDefault(MemberInfo APropInfo)
		{
			object functionReturnValue;
			Attribute attr;
			if (FindAttribute(APropInfo, typeof(DefaultValueAttribute), out attr))
			{
				functionReturnValue = ((attr as DefaultValueAttribute).Value);
			}
			else
			{
				functionReturnValue = null;
			}
			return functionReturnValue;
		}
		
		/// <summary>
		/// The default is converted with Convert.ToInt32, so a default of true becomes 1.
		/// </summary>
		public static int GetOrdPropDefault(MemberInfo APropInfo)
		{
			int functionReturnValue;
			object diz;
			diz = GetPropDefault(APropInfo);
			if (diz != null)
			{
				functionReturnValue = (System.Convert.ToInt32(diz));
			}
			else
			{
				// int.MinValue marks that no default was declared, so callers must compare with it
				// rather than with 0.
				functionReturnValue = int.MinValue;
			}
			return functionReturnValue;
		}
		
		public static string GetEnumProp(object AInstance, string APropName)
		{
			string functionReturnValue;
			functionReturnValue = GetEnumProp(AInstance, FindPropInfo(AInstance, APropName));
			return functionReturnValue;
		}
		
		public static void SetEnumProp(object AInstance, string APropName, string Value)
		{
			SetEnumProp(AInstance, FindPropInfo(AInstance, APropName), Value);
		}
		
		/// <summary>
		/// Brackets is false by default, which gives a bare comma-separated list such as A,C rather
		/// than [A,C].
		/// </summary>
		public static string GetSetProp(object AInstance, string APropName, [System.Runtime.InteropServices.DefaultParameterValue(false)] bool Brackets)
		{
			string functionReturnValue;
			functionReturnValue = GetSetProp(AInstance, FindPropInfo(AInstance, APropName), Brackets);
			return functionReturnValue;
		}
		
		public static void SetSetProp(object AInstance, string APropName, string Value)
		{
			SetSetProp(AInstance, FindPropInfo(AInstance, APropName), Value);
		}
		
		/// <summary>
		/// When MinClass is given, a value that is not an instance of it comes back as null instead
		/// of raising an error.
		/// </summary>
		public static object GetObjectProp(object AInstance, string APropName, [System.Runtime.InteropServices.DefaultParameterValue(null), TAliasType(typeof(TClass))] TClass MinClass)
		{
			object functionReturnValue;
			functionReturnValue = GetObjectProp(AInstance, FindPropInfo(AInstance, APropName), MinClass);
			return functionReturnValue;
		}
		
		/// <summary>
		/// Passes ValidateClass as true, so a non-null value of the wrong type is not written and
		/// the method returns false.
		/// </summary>
		public static bool SetObjectProp(object AInstance, string APropName, object Value)
		{
			bool functionReturnValue = false;
			functionReturnValue = SetObjectProp(AInstance, FindPropInfo(AInstance, APropName), Value, true);
			return functionReturnValue;
		}
		
		[return: TAliasType(typeof(TClass))]
		public static TClass GetObjectPropClass(object AInstance, string APropName)
		{
			TClass functionReturnValue;
			functionReturnValue = GetObjectPropClass(FindPropInfo(AInstance, APropName));
			return functionReturnValue;
		}
		
		public static string GetStrProp(object AInstance, string APropName)
		{
			string functionReturnValue;
			functionReturnValue = GetStrProp(AInstance, FindPropInfo(AInstance, APropName));
			return functionReturnValue;
		}
		
		public static void SetStrProp(object AInstance, string APropName, string Value)
		{
			SetStrProp(AInstance, FindPropInfo(AInstance, APropName), Value);
		}
		
		public static string GetWideStrProp(object AInstance, string APropName)
		{
			string functionReturnValue;
			functionReturnValue = GetWideStrProp(AInstance, FindPropInfo(AInstance, APropName));
			return functionReturnValue;
		}
		
		public static void SetWideStrProp(object AInstance, string APropName, string Value)
		{
			SetWideStrProp(AInstance, FindPropInfo(AInstance, APropName), Value);
		}
		
		public static Borland.Delphi.AnsiString GetAnsiStrProp(object AInstance, string APropName)
		{
			Borland.Delphi.AnsiString functionReturnValue;
			functionReturnValue = GetAnsiStrProp(AInstance, FindPropInfo(AInstance, APropName));
			return functionReturnValue;
		}
		
		public static void SetAnsiStrProp(object AInstance, string APropName, Borland.Delphi.AnsiString Value)
		{
			SetAnsiStrProp(AInstance, FindPropInfo(AInstance, APropName), Value);
		}
		
		[return: Borland.Delphi.Extended]
		public static double GetFloatProp(object AInstance, string APropName)
		{
			double functionReturnValue;
			functionReturnValue = GetFloatProp(AInstance, FindPropInfo(AInstance, APropName));
			return functionReturnValue;
		}
		
		public static void SetFloatProp(object AInstance, string APropName, [Borland.Delphi.Extended] double Value)
		{
			SetFloatProp(AInstance, FindPropInfo(AInstance, APropName), Value);
		}
		
		[return: Variant]
		public static object GetVariantProp(object AInstance, string APropName)
		{
			object functionReturnValue;
			functionReturnValue = GetVariantProp(AInstance, FindPropInfo(AInstance, APropName));
			return functionReturnValue;
		}
		
		public static void SetVariantProp(object AInstance, string APropName, [Variant] object Value)
		{
			SetVariantProp(AInstance, FindPropInfo(AInstance, APropName), Value);
		}
		
		public static Borland.Delphi.TMethod GetMethodProp(object AInstance, string APropName)
		{
			Borland.Delphi.TMethod functionReturnValue;
			functionReturnValue = GetMethodProp(AInstance, FindPropInfo(AInstance, APropName));
			return functionReturnValue;
		}
		
		public static void SetMethodProp(object AInstance, string APropName, Borland.Delphi.TMethod Value)
		{
			SetMethodProp(AInstance, FindPropInfo(AInstance, APropName), Value);
		}
		
		/// <summary>
		/// Looks up the method by name on the instance's runtime class and pairs it with the
		/// instance in a TMethod; an unknown name throws EMethodNotFoundError.
		/// </summary>
		public static Borland.Delphi.TMethod GetMethodReference(object AInstance, string AMethodName)
		{
			Borland.Delphi.TMethod functionReturnValue;
			MemberInfo objMethod = Borland.Delphi.TObjectHelper.MethodAddress(Borland.Delphi.Units.System.GetTypeFrom(AInstance), AMethodName);
			if (((object)objMethod) == null)
			{
				throw EPropertyError.CreateFmt(EMethodNotFoundError.EMethodNotFoundErrorCode.EMethodNotFoundError, Borland.Delphi.Units.System.LoadStr(typeof(RTLConsts), "Borland.Vcl.RTLConsts:SMethodNotFoundError"), new object[] {AMethodName});
			}
			// Data is the instance and Code is the MemberInfo found, which is the pair
			// SetMethodProp later uses to build a delegate from a method name.
			functionReturnValue = new Borland.Delphi.TMethod(AInstance, objMethod);
			return functionReturnValue;
		}
		
		public static long GetInt64Prop(object AInstance, string APropName)
		{
			long functionReturnValue;
			functionReturnValue = GetInt64Prop(AInstance, FindPropInfo(AInstance, APropName));
			return functionReturnValue;
		}
		
		public static void SetInt64Prop(object AInstance, string APropName, long Value)
		{
			SetInt64Prop(AInstance, FindPropInfo(AInstance, APropName), Value);
		}
		
		[return: Borland.Delphi.IInterface]
		public static object GetInterfaceProp(object AInstance, string APropName)
		{
			object functionReturnValue;
			functionReturnValue = GetInterfaceProp(AInstance, FindPropInfo(AInstance, APropName));
			return functionReturnValue;
		}
		
		public static void SetInterfaceProp(object AInstance, string APropName, [Borland.Delphi.IInterface] object Value)
		{
			SetInterfaceProp(AInstance, FindPropInfo(AInstance, APropName), Value);
		}
		
		[return: Variant]
		public static object GetPropValue(object AInstance, string APropName)
		{
			object functionReturnValue;
			functionReturnValue = GetPropValue(AInstance, FindPropInfo(AInstance, APropName));
			return functionReturnValue;
		}
		
		public static void SetPropValue(object AInstance, string APropName, [Variant] object Value)
		{
			SetPropValue(AInstance, FindPropInfo(AInstance, APropName), Value);
		}
		
		/// <summary>
		/// Turns an ordinal into a boxed value of the given type. Any failure during the conversion
		/// becomes an enumeration error that names the ordinal.
		/// </summary>
		public static object GetEnumObject(Type ATypeInfo, int Value)
		{
			object functionReturnValue;
			try 
			{
				// For the four boolean types the result is a plain bool, even for the wrapper
				// types, and any non-zero ordinal counts as true; for example, -1 gives true.
				if (ATypeInfo.Equals(typeof(bool)) || ATypeInfo.Equals(typeof(Borland.Delphi.ByteBool)) || ATypeInfo.Equals(typeof(Borland.Delphi.WordBool)) || ATypeInfo.Equals(typeof(Borland.Delphi.LongBool)))
				{
					functionReturnValue = (Value != 0);
				}
				else
				{
					// Enum.ToObject accepts any integer for an enum type; it throws when ATypeInfo
					// is not an enum type, and the handler below catches that.
					functionReturnValue = Enum.ToObject(ATypeInfo, Value);
				}
			}
			catch (Exception ex)
			{
				// The exception is kept in the shared ExceptObject only while the handler runs and
				// is cleared again; the null result then leads to EnumerationNotFound below.
				object diz = ex;
				Borland.Delphi.Units.System.ExceptObject = diz;
				functionReturnValue = null;
				Borland.Delphi.Units.System.ExceptObject = null;
			}
			if (functionReturnValue == null)
			{
				EnumerationNotFound(Value);
			}
			return functionReturnValue;
		}
		
		/// <summary>
		/// Turns a name into a boxed value of the given type: the boolean types go through
		/// SysUtils.StrToBool, and any other type through Enum.Parse.
		/// </summary>
		public static object GetEnumObject(Type ATypeInfo, string AName)
		{
			object functionReturnValue;
			if (ATypeInfo.Equals(typeof(bool)))
			{
				functionReturnValue = SysUtils.StrToBool(AName, false);
			}
			else if (ATypeInfo.Equals(typeof(Borland.Delphi.ByteBool)))
			{
				// The wrapper booleans use -1 for true and 0 for false, produced by negating the 1
				// or 0 from the parsed boolean.
				functionReturnValue = ((Borland.Delphi.ByteBool)(-(SysUtils.StrToBool(AName, false) ? 1 : 0)));
			}
			else if (ATypeInfo.Equals(typeof(Borland.Delphi.WordBool)))
			{
				functionReturnValue = ((Borland.Delphi.WordBool)(-(SysUtils.StrToBool(AName, false) ? 1 : 0)));
			}
			else if (ATypeInfo.Equals(typeof(Borland.Delphi.LongBool)))
			{
				functionReturnValue = ((Borland.Delphi.LongBool)(-(SysUtils.StrToBool(AName, false) ? 1 : 0)));
			}
			else
			{
				// Enum.Parse matches names case-sensitively and also accepts comma-separated names
				// for flag enums.
				functionReturnValue = Enum.Parse(ATypeInfo, AName);
			}
			if (functionReturnValue == null)
			{
				EnumerationNotFound(AName);
			}
			return functionReturnValue;
		}
		
		/// <summary>
		/// Delegates to TTypeInfoHelper.TypeData; no caching happens in this class.
		/// </summary>
		public static TTypeData GetTypeData(Type ATypeInfo)
		{
			TTypeData functionReturnValue;
			functionReturnValue = TTypeInfoHelper.TypeData(ATypeInfo);
			return functionReturnValue;
		}
		
		/// <summary>
		/// Goes through GetEnumObject, so a bool ordinal of -1 gives True; an enum ordinal with no
		/// named member is printed by Enum.ToString, for example as its number.
		/// </summary>
		public static string GetEnumName(Type ATypeInfo, int Value)
		{
			string functionReturnValue;
			functionReturnValue = (GetEnumObject(ATypeInfo, Value).ToString());
			return functionReturnValue;
		}
		
		/// <summary>
		/// Parses the name and converts the boxed result with Convert.ToInt32, so the wrapper
		/// booleans give -1 for true.
		/// </summary>
		public static int GetEnumValue(Type ATypeInfo, string AName)
		{
			int functionReturnValue;
			functionReturnValue = (System.Convert.ToInt32(GetEnumObject(ATypeInfo, AName)));
			return functionReturnValue;
		}
		
		/// <summary>
		/// Builds a comma-separated list of the names of the set bits, from the lowest bit upward.
		/// Each bit i is named by GetEnumName on the single-bit value 1 &lt;&lt; i, so for Value 5
		/// the names of 1 and 4 are joined, for example A,C. A Value of 0 gives an empty list.
		/// </summary>
		public static string GetSetNames(Type ATypeInfo, int Value, bool Brackets)
		{
			string functionReturnValue;
			functionReturnValue = "";
			int i;
			i = 0;
			if (Value != 0)
			{
				do 
				{
					// Only set bits add a name; the comma goes in before every name except the
					// first.
					if ((Value & 0x01) != 0)
					{
						if (Borland.Delphi.Units.System.StrComp(functionReturnValue, "") != 0)
						{
							functionReturnValue += ",";
						}
						// The name lookup uses the bit's value, not its position, so the enum type
						// must define its flag members as powers of two.
						functionReturnValue += GetEnumName(ATypeInfo, 1 << i);
					}
					// The unsigned shift keeps negative inputs from looping forever: -1 is walked
					// through exactly 32 bits and then reaches 0.
					Value = (int)((uint)Value >> 1);
					++i;
				}
				while (!(Value == 0));
			}
			// With Brackets the list is wrapped even when it is empty, giving [].
			if (Brackets)
			{
				functionReturnValue = "[" + functionReturnValue + "]";
			}
			return functionReturnValue;
		}
		
		internal static object GetSetObject(Type ATypeInfo, string ANames)
		{
			object functionReturnValue;
			int I;
			I = 1;
			int Size;
			Size = (ANames != null ? ANames.Length : 0);
			int Val;
			Val = 0;
			for (; I <= Size; ++I)
			{
				{
					char tempChar0;
					tempChar0 = ANames[I-1];
					// Separator characters are skipped one at a time until the first character of
					// a name is found.
					if (tempChar0 == '\t' || tempChar0 == ' ' || tempChar0 == ',' || tempChar0 == '[' || tempChar0 == ']')
					{
						continue;
					}
				}
				int P;
				P = 0;
				{
					// P counts the characters of the name that starts at I, stopping at the next
					// separator or at the end of the text.
					for (; I + P <= Size; ++P)
					{
						{
							char tempChar1;
							tempChar1 = ANames[I + P - 1];
							if (tempChar1 == '\t' || tempChar1 == ' ' || tempChar1 == ',' || tempChar1 == '[' || tempChar1 == ']')
							{
								break;
							}
						}
					}
				}
				// Each token is parsed as one enum name, and its integer value is ORed into Val,
				// so repeated names do not change the result.
				if (P != 0)
				{
					string diz;
					diz = Borland.Delphi.Units.System.Copy(ANames, I, P);
					object Obj;
					Obj = Enum.Parse(ATypeInfo, diz);
					if (Obj != null)
					{
						Val |= Convert.ToInt32(Obj);
					}
					else	
					{
						EnumerationNotFound(diz);
					}
				}
				I += P;
			}
			// An empty or separator-only list gives the enum value for 0.
			functionReturnValue = Enum.ToObject(ATypeInfo, Val);
			if (functionReturnValue == null)
			{
				EnumerationNotFound(ANames);
			}
			return functionReturnValue;
		}
		
		/// <summary>
		/// Parses with GetSetObject and returns the combined bits as an int.
		/// </summary>
		public static int GetSetValue(Type ATypeInfo, string Names)
		{
			int functionReturnValue;
			functionReturnValue = (System.Convert.ToInt32(GetSetObject(ATypeInfo, Names)));
			return functionReturnValue;
		}
		
		/// <summary>
		/// Reads the member's type through TPropInfoHelper.TypeInfo and asks TTypeInfoHelper for
		/// its kind, so it does not go through TypeKindCache.
		/// </summary>
		public static TTypeKind KindOf(MemberInfo APropInfo)
		{
			TTypeKind functionReturnValue;
			functionReturnValue = TTypeInfoHelper.TypeKind(TPropInfoHelper.TypeInfo(APropInfo));
			return functionReturnValue;
		}
		
		/// <summary>
		/// True when the type carries a FlagsAttribute; KindOf treats such enums as sets.
		/// </summary>
		internal static bool TypeInfoIndicatesFlags(Type ATypeInfo)
		{
			bool functionReturnValue;
			Attribute attr;
			functionReturnValue = FindAttribute(ATypeInfo, typeof(FlagsAttribute), out attr);
			return functionReturnValue;
		}
		
		/// <summary>
		/// Decides whether an enum with a TSubrangeAttribute stands for a ranged integer rather
		/// than a named enumeration. When a public static MaxValue field exists, it must be of the
		/// type itself; otherwise the type must have no public static fields at all. For an enum,
		/// its named members are public static fields.
		/// </summary>
		internal static bool TypeInfoIndicatesRangedOrd(Type ATypeInfo)
		{
			bool functionReturnValue;
			Attribute Subrange;
			FieldInfo MaxValueField = null;
			functionReturnValue = FindAttribute(ATypeInfo, typeof(TSubrangeAttribute), out Subrange);
			if (functionReturnValue)
			{
				// Looks up the marker field by its exact name among public static members.
				MaxValueField = ATypeInfo.GetField("MaxValue", BindingFlags.Static | BindingFlags.Public);
				if (((object)MaxValueField) == null)
				{
					// With no MaxValue field, any public static field, such as a named enum
					// member, means the type is not treated as ranged.
					FieldInfo[] Fields = ATypeInfo.GetFields(BindingFlags.Public | BindingFlags.Static);
					functionReturnValue = (Fields != null ? Fields.Length : 0) == 0;
				}
				else
				{
					// The MaxValue field must be declared with the type itself for the check to
					// succeed.
					functionReturnValue = ATypeInfo.Equals(MaxValueField.FieldType);
				}
			}
			return functionReturnValue;
		}
		
		/// <summary>
		/// Resolves wrapper types to the type they stand for: unique-type modifiers through a
		/// static GetImplType method, alias types through a static GetOriginalType method, and any
		/// other type maps to itself.
		/// </summary>
		internal static Type FindImplType(Type ATypeInfo)
		{
			Type functionReturnValue;
			// The check is made on the TClass built from the type handle, so it follows the class
			// hierarchy of that wrapper.
			if (Borland.Delphi.TObjectHelper.InheritsFrom(Borland.Delphi.Units.System.GetTypeFrom(ATypeInfo.TypeHandle), Borland.Delphi.TUniqueTypeModifier.MetaClass.Instance))
			{
				try 
				{
					// Invoked by reflection with no target and no arguments; any failure,
					// including a missing method, falls back to the unchanged type.
					functionReturnValue = ((Type)ATypeInfo.InvokeMember("GetImplType", BindingFlags.InvokeMethod | BindingFlags.Static | BindingFlags.Public, null, null, null));
				}
				catch (Exception EInvocationTargetException)
				{
					Borland.Delphi.Units.System.ExceptObject = EInvocationTargetException;
					functionReturnValue = ATypeInfo;
					Borland.Delphi.Units.System.ExceptObject = null;
				}
			}
			else if (Borland.Delphi.TObjectHelper.InheritsFrom(Borland.Delphi.Units.System.GetTypeFrom(ATypeInfo.TypeHandle), Borland.Delphi.TAliasTypeBase.MetaClass.Instance))
			{
				try 
				{
					// Same pattern as above for alias types, again falling back to ATypeInfo when
					// the call fails.
					functionReturnValue = ((Type)ATypeInfo.InvokeMember("GetOriginalType", BindingFlags.InvokeMethod | BindingFlags.Static | BindingFlags.Public, null, null, null));
				}
				catch (Exception EInvocationTargetException)
				{
					Borland.Delphi.Units.System.ExceptObject = EInvocationTargetException;
					functionReturnValue = ATypeInfo;
					Borland.Delphi.Units.System.ExceptObject = null;
				}
			}
			else
			{
				functionReturnValue = ATypeInfo;
			}
			return functionReturnValue;
		}
		
		/// <summary>
		/// Chooses the type to report for a member or parameter from its attributes: the runtime
		/// type of a TUniqueTypeModifier attribute comes first, then the AliasType of a
		/// TAliasTypeAttribute, otherwise ATypeInfo. Only the first attribute of each kind is used,
		/// and inherited attributes are ignored.
		/// </summary>
		internal static Type FindUniqueType(Type ATypeInfo, ICustomAttributeProvider AttributeProvider)
		{
			Type functionReturnValue;
			object[] instances;
			instances = AttributeProvider.GetCustomAttributes(typeof(TUniqueTypeModifier), false);
			if ((instances != null ? instances.Length : 0) > 0)
			{
				functionReturnValue = instances[0].GetType();
			}
			else
			{
				// Consulted only when no unique-type modifier is present, so a modifier always
				// takes precedence over an alias.
				instances = AttributeProvider.GetCustomAttributes(typeof(TAliasTypeAttribute), false);
				if ((instances != null ? instances.Length : 0) > 0)
				{
					functionReturnValue = ((TAliasTypeAttribute)instances[0]).AliasType;
				}
				else
				{
					functionReturnValue = ATypeInfo;
				}
			}
			return functionReturnValue;
		}
		
		/// <summary>
		/// Classifies a type into a TTypeKind and caches the answer under the type passed in. The
		/// wrapper type is first resolved with FindImplType, then sorted as enum, primitive,
		/// interface, array, value type or class, in that order.
		/// </summary>
		public static TTypeKind KindOf(Type ATypeInfo)
		{
			TTypeKind functionReturnValue = TTypeKind.tkChar;
			// Cache hit: the boxed TTypeKind is unboxed and returned without resolving the type
			// again.
			object dic = TypeKindCache[ATypeInfo];
			if (dic != null)
			{
				functionReturnValue = (TTypeKind)dic;
			}
			else
			{
				// For an enum, Type.GetTypeCode returns the code of its underlying integer type;
				// the ranged-ordinal branch relies on that to tell 64-bit values apart.
				Type impltypeinfo = FindImplType(ATypeInfo);
				TypeCode TypeCode = Type.GetTypeCode(impltypeinfo);
				if (impltypeinfo.IsEnum)
				{
					// Delphi 'Char' == C# 'AnsiChar'
					if (impltypeinfo.Equals(typeof(AnsiChar)))
					{
						// AnsiChar is stored as an enum but is reported as a character kind, and
						// this check runs before the flags test.
						functionReturnValue = TTypeKind.tkChar;
					}
					else if (TypeInfoIndicatesFlags(impltypeinfo))
					{
						// A Flags enum counts as a set before the boolean and subrange checks are
						// made.
						functionReturnValue = TTypeKind.tkSet;
					}
					else if (impltypeinfo.Equals(typeof(ByteBool)))
					{
						functionReturnValue = TTypeKind.tkEnumeration;
					}
					else if (impltypeinfo.Equals(typeof(WordBool)))
					{
						functionReturnValue = TTypeKind.tkEnumeration;
					}
					else if (impltypeinfo.Equals(typeof(LongBool)))
					{
						functionReturnValue = TTypeKind.tkEnumeration;
					}
					else if (TypeInfoIndicatesRangedOrd(impltypeinfo))
					{
						// A ranged enum whose underlying type is Int64 or UInt64 becomes tkInt64,
						// and every narrower one becomes tkInteger.
						if (TypeCode == TypeCode.Int64 || TypeCode == TypeCode.UInt64)
						{
							functionReturnValue = TTypeKind.tkInt64;
						}
						else
						{
							functionReturnValue = TTypeKind.tkInteger;
						}
					}
					else
					{
						functionReturnValue = TTypeKind.tkEnumeration;
					}
				}
				else
				{
					if (impltypeinfo.IsPrimitive)
					{
						switch (TypeCode)
						{
							case TypeCode.Empty:
							{
								functionReturnValue = TTypeKind.tkUnknown;
								break;
							}
							case TypeCode.Object:
							{
								// IntPtr and UIntPtr are primitive but have TypeCode.Object, so
								// they end up here as tkUnknown.
								functionReturnValue = TTypeKind.tkUnknown;
								break;
							}
							case TypeCode.DBNull:
							{
								functionReturnValue = TTypeKind.tkUnknown;
								break;
							}
							case TypeCode.Boolean:
							{
								functionReturnValue = TTypeKind.tkEnumeration;
								break;
							}
							case TypeCode.Char:
							{
								// A CLR char is a wide character, while tkChar is kept for
								// AnsiChar in the enum branch above.
								functionReturnValue = TTypeKind.tkWChar;
								break;
							}
							case TypeCode.SByte:
							{
								functionReturnValue = TTypeKind.tkInteger;
								break;
							}
							case TypeCode.Byte:
							{
								functionReturnValue = TTypeKind.tkInteger;
								break;
							}
							case TypeCode.Int16:
							{
								functionReturnValue = TTypeKind.tkInteger;
								break;
							}
							case TypeCode.UInt16:
							{
								functionReturnValue = TTypeKind.tkInteger;
								break;
							}
							case TypeCode.Int32:
							{
								functionReturnValue = TTypeKind.tkInteger;
								break;
							}
							case TypeCode.UInt32:
							{
								functionReturnValue = TTypeKind.tkInteger;
								break;
							}
							case TypeCode.Int64:
							{
								functionReturnValue = TTypeKind.tkInt64;
								break;
							}
							case TypeCode.UInt64:
							{
								functionReturnValue = TTypeKind.tkInt64;
								break;
							}
							case TypeCode.Single:
							{
								functionReturnValue = TTypeKind.tkFloat;
								break;
							}
							case TypeCode.Double:
							{
								functionReturnValue = TTypeKind.tkFloat;
								break;
							}
							case TypeCode.Decimal:
							{
								functionReturnValue = TTypeKind.tkRecord;
								break;
							}
							case TypeCode.DateTime:
							{
								functionReturnValue = TTypeKind.tkRecord;
								break;
							}
							case TypeCode.String:
							{
								functionReturnValue = TTypeKind.tkWString;
								break;
							}
							default:
							{
								functionReturnValue = TTypeKind.tkUnknown;
								break;
							}
						}
					}
					else if (impltypeinfo.IsInterface)
					{
						functionReturnValue = TTypeKind.tkInterface;
					}
					else if (impltypeinfo.IsArray)
					{
						// Byte arrays are reported as tkString; any other element type gives
						// tkArray.
						TypeCode = Type.GetTypeCode(impltypeinfo.GetElementType());
						if (TypeCode == TypeCode.Byte)
						{
							functionReturnValue = TTypeKind.tkString;
						}
						else
						{
							functionReturnValue = TTypeKind.tkArray;
						}
					}
					else if (impltypeinfo.IsValueType)
					{
						// Value types with no primitive code are sorted by identity: TDateTime and
						// Currency count as floats, AnsiString as a long string, ShortString or a
						// type marked with TShortStringAttribute as a short string, and anything
						// else, including decimal and DateTime, as a record.
						if (impltypeinfo.Equals(typeof(Borland.Delphi.TDateTime)))
						{
							functionReturnValue = TTypeKind.tkFloat;
						}
						else if (impltypeinfo.Equals(typeof(Borland.Delphi.Currency)))
						{
							functionReturnValue = TTypeKind.tkFloat;
						}
						else if (impltypeinfo.Equals(typeof(Borland.Delphi.AnsiString)))
						{
							functionReturnValue = TTypeKind.tkLString;
						}
						else if (impltypeinfo.Equals(typeof(Borland.Delphi.ShortString)))
						{
							functionReturnValue = TTypeKind.tkString;
						}
						else
						{
							object[] instances;
							instances = impltypeinfo.GetCustomAttributes(typeof(TShortStringAttribute), false);
							if ((instances != null ? instances.Length : 0) > 0)
							{
								functionReturnValue = TTypeKind.tkString;
							}
							else
							{
								functionReturnValue = TTypeKind.tkRecord;
							}
						}
					}
					else if (impltypeinfo.IsClass)
					{
						// string is not primitive, so it reaches the class branch and is sorted by
						// its TypeCode.
						if (TypeCode == TypeCode.String)
						{
							functionReturnValue = TTypeKind.tkWString;
						}
						else if (impltypeinfo.IsSubclassOf(typeof(Delegate)))
						{
							// Any delegate type counts as a method kind, which is how events are
							// classified.
							functionReturnValue = TTypeKind.tkMethod;
						}
						else if (ATypeInfo.Equals(typeof(Variant)) || ATypeInfo.Equals(typeof(OleVariant)))
						{
							// This test uses the original type rather than the resolved one, so
							// Variant and OleVariant are recognised before any resolution.
							functionReturnValue = TTypeKind.tkVariant;
						}
						else
						{
							functionReturnValue = TTypeKind.tkClass;
						}
					}
					else
					{
						functionReturnValue = TTypeKind.tkUnknown;
					}
				}
				// Each type passed in is stored once its kind is known; repeated calls hit the
				// cache until ClearTypeInfoCache runs.
				TypeKindCache[ATypeInfo] = functionReturnValue;
			}
			return functionReturnValue;
		}
		
		/// <summary>
		/// Starts from the object's runtime type; AKinds of 0 means no kind filter.
		/// </summary>
		public static MemberInfo GetPropInfo(object AInstance, string APropName, [System.Runtime.InteropServices.DefaultParameterValue(0)] TTypeKinds AKinds)
		{
			MemberInfo functionReturnValue;
			functionReturnValue = GetPropInfo(AInstance.GetType(), APropName, AKinds);
			return functionReturnValue;
		}
		
		/// <summary>
		/// Starts from the Type returned by ClassInfo for the class reference.
		/// </summary>
		public static MemberInfo GetPropInfo([TAliasType(typeof(TClass))] TClass AClass, string APropName, [System.Runtime.InteropServices.DefaultParameterValue(0)] TTypeKinds AKinds)
		{
			MemberInfo functionReturnValue;
			functionReturnValue = GetPropInfo(Borland.Delphi.TObjectHelper.ClassInfo(AClass), APropName, AKinds);
			return functionReturnValue;
		}
		
		/// <summary>
		/// Returns the first attribute on the member that is an instance of the given class, so
		/// subclasses of it also match; a null member gives false with a null out value.
		/// </summary>
		public static bool FindAttribute(MemberInfo APropInfo, [TAliasType(typeof(TClass))] TClass AAttributeClass, out Attribute AAttribute)
		{
			bool functionReturnValue;
			int I;
			AAttribute = null;
			if (((object)APropInfo) != null)
			{
				Attribute[] Attributes;
				Attributes = Attribute.GetCustomAttributes(APropInfo);
				I = 0;
				{
					int _stop = (Attributes != null ? Attributes.Length : 0) - 1;
					if (I <= _stop)
					{
						do 
						{
							// Attributes are checked in the order GetCustomAttributes returns
							// them, and the loop stops at the first match.
							if (AAttributeClass.InstanceType().IsInstanceOfType(Attributes[I]))
							{
								AAttribute = Attributes[I];
								break;
							}
							++I;
						}
						while (!(I == _stop+1));
					}
				}
			}
			functionReturnValue = AAttribute != null;
			return functionReturnValue;
		}
		
		/// <summary>
		/// Type-based twin of the overload above, with the same first-match and null-type rules.
		/// </summary>
		public static bool FindAttribute(Type ATypeInfo, [TAliasType(typeof(TClass))] TClass AAttributeClass, out Attribute AAttribute)
		{
			bool functionReturnValue;
			int I;
			AAttribute = null;
			if (((object)ATypeInfo) != null)
			{
				Attribute[] Attributes;
				Attributes = Attribute.GetCustomAttributes(ATypeInfo);
				I = 0;
				{
					int _stop = (Attributes != null ? Attributes.Length : 0) - 1;
					if (I <= _stop)
					{
						do 
						{
							if (AAttributeClass.InstanceType().IsInstanceOfType(Attributes[I]))
							{
								AAttribute = Attributes[I];
								break;
							}
							++I;
						}
						while (!(I == _stop+1));
					}
				}
			}
			functionReturnValue = AAttribute != null;
			return functionReturnValue;
		}
		
		/// <summary>
		/// Unlike the TClass overloads, this one needs an exact type match: GetCustomAttributes
		/// pre-filters by AAttributeType, and then only attributes whose runtime type equals it are
		/// accepted, so subclasses are skipped.
		/// </summary>
		public static bool FindAttribute(MemberInfo APropInfo, Type AAttributeType, out Attribute AAttribute)
		{
			bool functionReturnValue;
			int I;
			AAttribute = null;
			if (((object)APropInfo) != null)
			{
				Attribute[] Attributes;
				Attributes = Attribute.GetCustomAttributes(APropInfo, AAttributeType);
				I = 0;
				{
					int _stop = (Attributes != null ? Attributes.Length : 0) - 1;
					if (I <= _stop)
					{
						do 
						{
							// Equality of the runtime type, not assignability, decides the match.
							if (Attributes[I].GetType().Equals(AAttributeType))
							{
								AAttribute = Attributes[I];
								break;
							}
							++I;
						}
						while (!(I == _stop+1));
					}
				}
			}
			functionReturnValue = AAttribute != null;
			return functionReturnValue;
		}
		
		/// <summary>
		/// Type-based twin of the exact-match overload above, used by the flags, subrange and
		/// set-element lookups.
		/// </summary>
		public static bool FindAttribute(Type ATypeInfo, Type AAttributeType, out Attribute AAttribute)
		{
			bool functionReturnValue;
			int I;
			AAttribute = null;
			if (((object)ATypeInfo) != null)
			{
				Attribute[] Attributes;
				Attributes = Attribute.GetCustomAttributes(ATypeInfo, AAttributeType);
				I = 0;
				{
					int _stop = (Attributes != null ? Attributes.Length : 0) - 1;
					if (I <= _stop)
					{
						do 
						{
							if (Attributes[I].GetType().Equals(AAttributeType))
							{
								AAttribute = Attributes[I];
								break;
							}
							++I;
						}
						while (!(I == _stop+1));
					}
				}
			}
			functionReturnValue = AAttribute != null;
			return functionReturnValue;
		}
		
		/// <summary>
		/// Decides whether a property or event may be listed or looked up. It fails for null, for a
		/// BrowsableAttribute with Browsable false, for a DesignerSerializationVisibility of
		/// Hidden, and for a set-kind member whose type data has no CompType.
		/// </summary>
		internal static bool UsableProp(MemberInfo APropInfo)
		{
			bool functionReturnValue = false;
			if (((object)APropInfo) != null)
			{
				Attribute[] Attributes;
				int I;
				Attribute Attr = null;
				Attributes = Attribute.GetCustomAttributes(APropInfo);
				I = 0;
				{
					int _stop = (Attributes != null ? Attributes.Length : 0) - 1;
					if (I <= _stop)
					{
						do 
						{
							// Only the first BrowsableAttribute counts; a member without one is
							// browsable.
							if (Attributes[I] is BrowsableAttribute)
							{
								Attr = Attributes[I];
								break;
							}
							++I;
						}
						while (!(I == _stop+1));
					}
				}
				// Attr is reset before the second search, so a found BrowsableAttribute cannot be
				// mistaken for a visibility attribute.
				if (Attr == null || (Attr as BrowsableAttribute).Browsable)
				{
					Attr = null;
					I = 0;
					{
						int _stop = (Attributes != null ? Attributes.Length : 0) - 1;
						if (I <= _stop)
						{
							do 
							{
								if (Attributes[I] is DesignerSerializationVisibilityAttribute)
								{
									Attr = Attributes[I];
									break;
								}
								++I;
							}
							while (!(I == _stop+1));
						}
					}
					// Visible and Content both pass; only Hidden excludes the member.
					if (Attr == null || (Attr as DesignerSerializationVisibilityAttribute).Visibility != DesignerSerializationVisibility.Hidden)
					{
						// Set properties need a component type in their type data, while every
						// other kind passes this test.
						if (TTypeInfoHelper.TypeKind(TPropInfoHelper.TypeInfo(APropInfo)) != TTypeKind.tkSet || ((object)TTypeInfoHelper.TypeData(TPropInfoHelper.TypeInfo(APropInfo)).CompType()) != null)
						{
							functionReturnValue = true;
						}
					}
				}
			}
			return functionReturnValue;
		}
		
		/// <summary>
		/// Simple lookup: a public property first, then an event of that name, then the UsableProp
		/// filter. An AmbiguousMatchException from GetProperty is not caught in this overload.
		/// </summary>
		public static MemberInfo GetPropInfo(Type ATypeInfo, string APropName)
		{
			MemberInfo functionReturnValue;
			functionReturnValue = ATypeInfo.GetProperty(APropName);
			if (((object)functionReturnValue) == null)
			{
				functionReturnValue = ATypeInfo.GetEvent(APropName);
			}
			if (!UsableProp(functionReturnValue))
			{
				functionReturnValue = null;
			}
			return functionReturnValue;
		}
		
		/// <summary>
		/// Finds a usable property or event by name, handling a name that is declared more than
		/// once in the class chain. AKinds restricts the accepted kinds, and 0 accepts all. An
		/// event is tried only when no property was found and the kind filter did not reject one.
		/// </summary>
		public static MemberInfo GetPropInfo(Type ATypeInfo, string APropName, TTypeKinds AKinds)
		{
			MemberInfo functionReturnValue;
			functionReturnValue = null;
			try 
			{
				// GetProperty throws AmbiguousMatchException when several public properties share
				// the name, for example when a derived class redeclares one; the handler below
				// resolves that case.
				functionReturnValue = ATypeInfo.GetProperty(APropName);
			}
			catch (AmbiguousMatchException EAmbiguousMatchException)
			{
				Borland.Delphi.Units.System.ExceptObject = EAmbiguousMatchException;
				// Walks from the type toward its bases with DeclaredOnly, so the most derived
				// declaration wins. ATypeInfo moves to the base type after each step, including
				// the step that finds the property.
				while (((object)functionReturnValue) == null && ((object)ATypeInfo) != null)
				{
					try 
					{
						functionReturnValue = ATypeInfo.GetProperty(APropName, BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance);
						ATypeInfo = ATypeInfo.BaseType;
					}
					catch (AmbiguousMatchException ENestedAmbiguousMatchException)
					{
						Borland.Delphi.Units.System.ExceptObject = ENestedAmbiguousMatchException;
						// A level that is itself ambiguous is skipped, and the search continues
						// with the next base type.
						ATypeInfo = ATypeInfo.BaseType;
						Borland.Delphi.Units.System.ExceptObject = null;
					}
					catch (Exception Ex)
					{
						Borland.Delphi.Units.System.ExceptObject = Ex;
						throw;
					}
				}
				Borland.Delphi.Units.System.ExceptObject = null;
			}
			catch (Exception Ex)
			{
				Borland.Delphi.Units.System.ExceptObject = Ex;
				throw;
			}
			// Tells a property rejected by its kind apart from no property at all, so a rejected
			// property is not replaced by an event of the same name.
			bool kindRejected = false;
			if (((object)functionReturnValue) != null && AKinds != 0)
			{
				TTypeKind propKind;
				propKind = KindOf(functionReturnValue);
				// Kind k passes only when bit 1 << k is set in AKinds; kinds with an ordinal of 32
				// or more never pass.
				if (!(((byte)propKind) < 32 && (((int)AKinds & (1 << ((int)propKind))) != 0)))
				{
					functionReturnValue = null;
					kindRejected = true;
				}
			}
			if (((object)functionReturnValue) == null && !kindRejected)
			{
				// Events are considered only when no filter was given or when the filter includes
				// tkMethod.
				if (AKinds == 0 || (AKinds & TTypeKinds.tkMethod) != 0)
				{
					if (((object)ATypeInfo) != null)
					{
						// Uses ATypeInfo as the ambiguity walk left it, and skips the event lookup
						// when the walk ran out of base types.
						functionReturnValue = ATypeInfo.GetEvent(APropName);
					}
				}
			}
			// Applied last, so a match that fails UsableProp comes back as null even after the
			// kind check passed.
			if (!UsableProp(functionReturnValue))
			{
				functionReturnValue = null;
			}
			return functionReturnValue;
		}
		
		/// <summary>
		/// Collects the usable public instance properties and then the usable public instance
		/// events, in reflection order, with properties always listed before events.
		/// </summary>
		internal static ArrayList GetArrayListOfBrowsableProps(Type ATypeInfo)
		{
			ArrayList functionReturnValue;
			BindingFlags bindingAttr = BindingFlags.Public | BindingFlags.Instance;
			PropertyInfo[] PropList = ATypeInfo.GetProperties(bindingAttr);
			EventInfo[] EventList = ATypeInfo.GetEvents(bindingAttr);
			functionReturnValue = new ArrayList();
			int I;
			I = 0;
			{
				int _stop = (PropList != null ? PropList.Length : 0) - 1;
				if (I <= _stop)
				{
					do 
					{
						if (UsableProp(PropList[I]))
						{
							functionReturnValue.Add(PropList[I]);
						}
						++I;
					}
					while (!(I == _stop+1));
				}
			}
			I = 0;
			{
				int _stop = (EventList != null ? EventList.Length : 0) - 1;
				if (I <= _stop)
				{
					do 
					{
						if (UsableProp(EventList[I]))
						{
							functionReturnValue.Add(EventList[I]);
						}
						++I;
					}
					while (!(I == _stop+1));
				}
			}
			return functionReturnValue;
		}
		
		/// <summary>
		/// Copies the ArrayList into a new MemberInfo array of the same length; an empty list gives
		/// an empty array.
		/// </summary>
		internal static MemberInfo[] GetPropListFromArrayList(ArrayList AArray)
		{
			MemberInfo[] functionReturnValue = null;
			MemberInfo[] v = functionReturnValue;
			int Count;
			Count = AArray.Count;
			MemberInfo[] functionReturnValueTemp = new MemberInfo[(Count >= 0 ? Count : 0)];
			if (Count > 0 && v != null)
			{
				Array.Copy(v, functionReturnValueTemp, System.Math.Min(v.Length, Count));
			}
			functionReturnValue = functionReturnValueTemp;
			// The ArrayList's CopyTo needs every element to be a MemberInfo, which both collectors
			// guarantee.
			AArray.CopyTo(functionReturnValue);
			return functionReturnValue;
		}
		
		/// <summary>
		/// Returns every usable property and event, with no kind filter and no sorting.
		/// </summary>
		public static MemberInfo[] GetPropInfos(Type ATypeInfo)
		{
			MemberInfo[] functionReturnValue;
			functionReturnValue = GetPropListFromArrayList(GetArrayListOfBrowsableProps(ATypeInfo));
			return functionReturnValue;
		}
		
		/// <summary>
		/// Filters the usable members by kind and, by default, sorts them with TPropsSorter. Here a
		/// TypeKinds of 0 removes every member, unlike GetPropInfo, where 0 means no filter.
		/// </summary>
		public static MemberInfo[] GetPropList(Type ATypeInfo, TTypeKinds TypeKinds, [System.Runtime.InteropServices.DefaultParameterValue(true)] bool SortList)
		{
			MemberInfo[] functionReturnValue;
			ArrayList arrList = new ArrayList();
			int I;
			arrList = GetArrayListOfBrowsableProps(ATypeInfo);
			// The list is walked from the end, so RemoveAt never shifts an entry that has not been
			// checked yet.
			I = arrList.Count - 1;
			if (I >= 0)
			{
				do 
				{
					MemberInfo memberInfo = arrList[I] as MemberInfo;
					bool keep = false;

					if (memberInfo != null)
					{
						TTypeKind T = KindOf(memberInfo);

						// Same bit rule as GetPropInfo: a member stays only if bit 1 << kind is
						// set, and kinds of 32 or more are dropped.
						keep = ((byte) T < 32) && ((((int)TypeKinds) & (1 << (int) T)) != 0);
					}

					if (!keep)
					{
						arrList.RemoveAt(I);
					}
					--I;
				}
				while (!(I == -1));
			}
			if (SortList)
			{
				arrList.Sort(new TPropsSorter());
			}
			functionReturnValue = GetPropListFromArrayList(arrList);
			return functionReturnValue;
		}
		
		/// <summary>
		/// Unfiltered and unsorted, the same as GetPropInfos.
		/// </summary>
		public static MemberInfo[] GetPropList(Type ATypeInfo)
		{
			MemberInfo[] functionReturnValue;
			functionReturnValue = GetPropInfos(ATypeInfo);
			return functionReturnValue;
		}
		
		public static MemberInfo[] GetPropList(object AObject)
		{
			MemberInfo[] functionReturnValue;
			functionReturnValue = GetPropInfos(AObject.GetType());
			return functionReturnValue;
		}
		
		/// <summary>
		/// Sorts the whole array; a null array gives a count of 0.
		/// </summary>
		public static void SortPropList(MemberInfo[] PropList)
		{
			SortPropList(PropList, PropList != null ? PropList.Length : 0);
		}
		
		/// <summary>
		/// Sorts only the first PropCount entries, in place, with the same comparer GetPropList
		/// uses.
		/// </summary>
		public static void SortPropList(MemberInfo[] PropList, int PropCount)
		{
			Array.Sort(PropList, 0, PropCount, new TPropsSorter());
		}
		
		/// <summary>
		/// Decides whether a member's value is to be stored. NonSerializedAttribute means no, a
		/// DesignerSerializationVisibility attribute means yes only for Visible, and otherwise a
		/// public bool accessor whose name starts with stored_ is invoked on the instance. With
		/// none of these, the answer is true.
		/// </summary>
		public static bool IsStoredProp(object AInstance, MemberInfo APropInfo)
		{
			bool functionReturnValue;
			functionReturnValue = true;
			Attribute[] Attributes;
			Attribute Attr = null;
			Attributes = Attribute.GetCustomAttributes(APropInfo);
			int I;
			I = 0;
			{
				int _stop = (Attributes != null ? Attributes.Length : 0) - 1;
				if (I <= _stop)
				{
					do 
					{
						if (Attributes[I] is NonSerializedAttribute)
						{
							Attr = Attributes[I];
							break;
						}
						++I;
					}
					while (!(I == _stop+1));
				}
			}
			// NonSerializedAttribute wins over every other rule.
			if (Attr != null)
			{
				functionReturnValue = false;
			}
			else
			{
				Attr = null;
				I = 0;
				{
					int _stop = (Attributes != null ? Attributes.Length : 0) - 1;
					if (I <= _stop)
					{
						do 
						{
							if (Attributes[I] is DesignerSerializationVisibilityAttribute)
							{
								Attr = Attributes[I];
								break;
							}
							++I;
						}
						while (!(I == _stop+1));
					}
				}
				if (Attr != null)
				{
					// Content as well as Hidden give false here, since only Visible counts as
					// stored.
					functionReturnValue = (Attr as DesignerSerializationVisibilityAttribute).Visibility == DesignerSerializationVisibility.Visible;
				}
				else if ((APropInfo as System.Object) is PropertyInfo)
				{
					MethodInfo[] accessorMethodList;
					// GetAccessors without arguments returns only public accessors, so a
					// non-public stored_ method is never found.
					accessorMethodList = (APropInfo as System.Object as PropertyInfo).GetAccessors();
					{
						int _stop = (accessorMethodList != null ? accessorMethodList.Length : 0) - 1;
						I = 0;
						if (I <= _stop)
						{
							do 
							{
								if (accessorMethodList[I].ReturnType.Equals(typeof(bool)) && StrUtils.StartsStr("stored_", accessorMethodList[I].Name))
								{
									// The first matching accessor decides, and its boxed result is
									// converted with Convert.ToBoolean.
									functionReturnValue = System.Convert.ToBoolean(accessorMethodList[I].Invoke(AInstance, null));
									break;
								}
								++I;
							}
							while (!(I == _stop+1));
						}
					}
				}
			}
			return functionReturnValue;
		}
		
		/// <summary>
		/// The typed getters below unbox the property value straight to their CLR type, so the
		/// boxed value must be exactly that type; a boxed enum may also be unboxed to its
		/// underlying integer type.
		/// </summary>
		internal static bool GetBooleanProp(object AInstance, MemberInfo APropInfo)
		{
			bool functionReturnValue;
			functionReturnValue = ((bool)GetObjectProp(AInstance, APropInfo, null));
			return functionReturnValue;
		}
		
		/// <summary>
		/// The typed setters pass ValidateClass as false, so the value goes to the setter without
		/// the instance-of check.
		/// </summary>
		internal static void SetBooleanProp(object AInstance, MemberInfo APropInfo, bool Value)
		{
			SetObjectProp(AInstance, APropInfo, Value, false);
		}
		
		internal static short GetSmallIntProp(object AInstance, MemberInfo APropInfo)
		{
			short functionReturnValue;
			functionReturnValue = ((short)GetObjectProp(AInstance, APropInfo, null));
			return functionReturnValue;
		}
		
		internal static void SetSmallIntProp(object AInstance, MemberInfo APropInfo, short Value)
		{
			SetObjectProp(AInstance, APropInfo, Value, false);
		}
		
		internal static sbyte GetShortIntProp(object AInstance, MemberInfo APropInfo)
		{
			sbyte functionReturnValue;
			functionReturnValue = ((sbyte)GetObjectProp(AInstance, APropInfo, null));
			return functionReturnValue;
		}
		
		internal static void SetShortIntProp(object AInstance, MemberInfo APropInfo, sbyte Value)
		{
			SetObjectProp(AInstance, APropInfo, Value, false);
		}
		
		internal static int GetIntegerProp(object AInstance, MemberInfo APropInfo)
		{
			int functionReturnValue;
			functionReturnValue = ((int)GetObjectProp(AInstance, APropInfo, null));
			return functionReturnValue;
		}
		
		internal static void SetIntegerProp(object AInstance, MemberInfo APropInfo, int Value)
		{
			SetObjectProp(AInstance, APropInfo, Value, false);
		}
		
		internal static byte GetByteProp(object AInstance, MemberInfo APropInfo)
		{
			byte functionReturnValue;
			functionReturnValue = (byte) ((byte)GetObjectProp(AInstance, APropInfo, null));
			return functionReturnValue;
		}
		
		internal static void SetByteProp(object AInstance, MemberInfo APropInfo, byte Value)
		{
			SetObjectProp(AInstance, APropInfo, Value, false);
		}
		
		internal static ushort GetWordProp(object AInstance, MemberInfo APropInfo)
		{
			ushort functionReturnValue;
			functionReturnValue = ((ushort)GetObjectProp(AInstance, APropInfo, null));
			return functionReturnValue;
		}
		
		internal static void SetWordProp(object AInstance, MemberInfo APropInfo, ushort Value)
		{
			SetObjectProp(AInstance, APropInfo, Value, false);
		}
		
		internal static uint GetLongWordProp(object AInstance, MemberInfo APropInfo)
		{
			uint functionReturnValue;
			functionReturnValue = ((uint)GetObjectProp(AInstance, APropInfo, null));
			return functionReturnValue;
		}
		
		internal static void SetLongWordProp(object AInstance, MemberInfo APropInfo, uint Value)
		{
			SetObjectProp(AInstance, APropInfo, Value, false);
		}
		
		internal static Borland.Delphi.AnsiChar GetAnsiCharProp(object AInstance, MemberInfo APropInfo)
		{
			Borland.Delphi.AnsiChar functionReturnValue;
			functionReturnValue = ((Borland.Delphi.AnsiChar)GetObjectProp(AInstance, APropInfo, null));
			return functionReturnValue;
		}
		
		internal static void SetAnsiCharProp(object AInstance, MemberInfo APropInfo, Borland.Delphi.AnsiChar Value)
		{
			SetObjectProp(AInstance, APropInfo, Value, false);
		}
		
		internal static char GetWideCharProp(object AInstance, MemberInfo APropInfo)
		{
			char functionReturnValue;
			functionReturnValue = ((char)GetObjectProp(AInstance, APropInfo, null));
			return functionReturnValue;
		}
		
		internal static void SetWideCharProp(object AInstance, MemberInfo APropInfo, char Value)
		{
			SetObjectProp(AInstance, APropInfo, Value, false);
		}
		
		/// <summary>
		/// Reads an ordinal property as an int, choosing the reader by the TypeCode of the property
		/// type. An enum reaches the case of its underlying integer type. Events and unsupported
		/// codes throw through PropertyNotRightType.
		/// </summary>
		public static int GetOrdProp(object AInstance, MemberInfo APropInfo)
		{
			int functionReturnValue = 0;
			if ((APropInfo as System.Object) is PropertyInfo)
			{
				Type PropType;
				PropType = (APropInfo as System.Object as PropertyInfo).PropertyType;
				switch (Type.GetTypeCode(PropType))
				{
					case TypeCode.Boolean:
					{
						// A bool becomes -1 for true and 0 for false through CTruthTable.
						functionReturnValue = CTruthTable[GetBooleanProp(AInstance, APropInfo) ? 1 : 0];
						break;
					}
					case TypeCode.SByte:
					{
						functionReturnValue = GetShortIntProp(AInstance, APropInfo);
						break;
					}
					case TypeCode.Int16:
					{
						functionReturnValue = GetSmallIntProp(AInstance, APropInfo);
						break;
					}
					case TypeCode.Int32:
					{
						functionReturnValue = GetIntegerProp(AInstance, APropInfo);
						break;
					}
					case TypeCode.Byte:
					{
						// AnsiChar has a Byte type code but must be unboxed as AnsiChar before it
						// is widened to an int.
						if (TPropInfoHelper.TypeInfo(APropInfo).Equals(typeof(Borland.Delphi.AnsiChar)))
						{
							functionReturnValue = (byte)GetAnsiCharProp(AInstance, APropInfo);
						}
						else
						{
							functionReturnValue = GetByteProp(AInstance, APropInfo);
						}
						break;
					}
					case TypeCode.UInt16:
					{
						functionReturnValue = GetWordProp(AInstance, APropInfo);
						break;
					}
					case TypeCode.UInt32:
					{
						// A uint above int.MaxValue wraps into a negative int, so 4294967295 comes
						// back as -1.
						functionReturnValue = (int)GetLongWordProp(AInstance, APropInfo);
						break;
					}
					case TypeCode.Char:
					{
						functionReturnValue = GetWideCharProp(AInstance, APropInfo);
						break;
					}
					default:
					{
						// Int64, UInt64, floats, strings and other codes are not ordinals here;
						// GetInt64Prop handles the 64-bit cases itself.
						PropertyNotRightType(APropInfo.Name);
						break;
					}
				}
			}
			else
			{
				PropertyNotRightType(APropInfo.Name);
			}
			return functionReturnValue;
		}
		
		/// <summary>
		/// Writes an int to an ordinal property. Enum types, including the wrapper booleans, are
		/// built from the ordinal first; other types are narrowed to the property's CLR type. No
		/// range check is made here; SetPropValue does that before it calls this method.
		/// </summary>
		public static void SetOrdProp(object AInstance, MemberInfo APropInfo, int Value)
		{
			if ((APropInfo as System.Object) is PropertyInfo)
			{
				if (TPropInfoHelper.TypeInfo(APropInfo).IsEnum)
				{
					if (TPropInfoHelper.TypeInfo(APropInfo).Equals(typeof(Borland.Delphi.ByteBool)))
					{
						// The wrapper booleans store -1 for any non-zero value and 0 otherwise.
						SetObjectProp(AInstance, APropInfo, (Borland.Delphi.ByteBool)(-(Value != 0 ? 1 : 0)), false);
					}
					else if (TPropInfoHelper.TypeInfo(APropInfo).Equals(typeof(Borland.Delphi.WordBool)))
					{
						SetObjectProp(AInstance, APropInfo, (Borland.Delphi.WordBool)(-(Value != 0 ? 1 : 0)), false);
					}
					else if (TPropInfoHelper.TypeInfo(APropInfo).Equals(typeof(Borland.Delphi.LongBool)))
					{
						SetObjectProp(AInstance, APropInfo, (Borland.Delphi.LongBool)(-(Value != 0 ? 1 : 0)), false);
					}
					else
					{
						// Other enums are built with GetEnumObject, which throws an enumeration
						// error when the type cannot take the ordinal.
						SetObjectProp(AInstance, APropInfo, GetEnumObject(((PropertyInfo)APropInfo).PropertyType, Value), false);
					}
				}
				else
				{
					Type PropType;
					PropType = (APropInfo as System.Object as PropertyInfo).PropertyType;
					switch (Type.GetTypeCode(PropType))
					{
						case TypeCode.Boolean:
						{
							// A plain bool is true for any non-zero value.
							SetBooleanProp(AInstance, APropInfo, Value != 0);
							break;
						}
						case TypeCode.SByte:
						{
							SetShortIntProp(AInstance, APropInfo, (sbyte)Value);
							break;
						}
						case TypeCode.Int16:
						{
							SetSmallIntProp(AInstance, APropInfo, (short)Value);
							break;
						}
						case TypeCode.Int32:
						{
							SetIntegerProp(AInstance, APropInfo, Value);
							break;
						}
						case TypeCode.Byte:
						{
							if (TPropInfoHelper.TypeInfo(APropInfo).Equals(typeof(Borland.Delphi.AnsiChar)))
							{
								// AnsiChar normally takes the enum branch above; this case covers
								// a Byte-coded type that is not an enum.
								SetAnsiCharProp(AInstance, APropInfo, (Borland.Delphi.AnsiChar)Value);
							}
							else
							{
								SetByteProp(AInstance, APropInfo, (byte)Value);
							}
							break;
						}
						case TypeCode.UInt16:
						{
							SetWordProp(AInstance, APropInfo, (ushort)Value);
							break;
						}
						case TypeCode.UInt32:
						{
							SetLongWordProp(AInstance, APropInfo, (uint)Value);
							break;
						}
						case TypeCode.Char:
						{
							SetWideCharProp(AInstance, APropInfo, (char)Value);
							break;
						}
						default:
						{
							PropertyNotRightType(APropInfo.Name);
							break;
						}
					}
				}
			}
			else
			{
				PropertyNotRightType(APropInfo.Name);
			}
		}
		
		/// <summary>
		/// Reads the ordinal and turns it into a name, so a bool property reads -1 and gives True.
		/// </summary>
		public static string GetEnumProp(object AInstance, MemberInfo APropInfo)
		{
			string functionReturnValue;
			functionReturnValue = GetEnumName(((PropertyInfo)APropInfo).PropertyType, GetOrdProp(AInstance, APropInfo));
			return functionReturnValue;
		}
		
		/// <summary>
		/// Parses Value with GetEnumObject and stores the result without the class check.
		/// </summary>
		public static void SetEnumProp(object AInstance, MemberInfo APropInfo, string Value)
		{
			SetObjectProp(AInstance, APropInfo, GetEnumObject(((PropertyInfo)APropInfo).PropertyType, Value), false);
		}
		
		/// <summary>
		/// Reads the set as an ordinal bit mask and formats it with GetSetNames.
		/// </summary>
		public static string GetSetProp(object AInstance, MemberInfo APropInfo, [System.Runtime.InteropServices.DefaultParameterValue(false)] bool Brackets)
		{
			string functionReturnValue;
			functionReturnValue = GetSetNames(((PropertyInfo)APropInfo).PropertyType, GetOrdProp(AInstance, APropInfo), Brackets);
			return functionReturnValue;
		}
		
		/// <summary>
		/// Parses the name list with GetSetObject and stores the combined enum value.
		/// </summary>
		public static void SetSetProp(object AInstance, MemberInfo APropInfo, string Value)
		{
			SetObjectProp(AInstance, APropInfo, GetSetObject(((PropertyInfo)APropInfo).PropertyType, Value), false);
		}
		
		/// <summary>
		/// Returns the element type declared by a TSetElementTypeAttribute that matches exactly, or
		/// null when the type has none.
		/// </summary>
		public static Type GetSetEnumType(Type ATypeInfo)
		{
			Type functionReturnValue;
			Attribute attr;
			if (FindAttribute(ATypeInfo, typeof(TSetElementTypeAttribute), out attr))
			{
				functionReturnValue = ((attr as TSetElementTypeAttribute).ElementType);
			}
			else
			{
				functionReturnValue = null;
			}
			return functionReturnValue;
		}
		
		/// <summary>
		/// Calls the public getter by reflection; events and other non-property members fail the
		/// PropertyInfo cast.
		/// </summary>
		public static object GetObjectProp(object AInstance, MemberInfo APropInfo, [System.Runtime.InteropServices.DefaultParameterValue(null), TAliasType(typeof(TClass))] TClass MinClass)
		{
			object functionReturnValue;
			functionReturnValue = ((PropertyInfo)APropInfo).GetGetMethod().Invoke(AInstance, null);
			// With MinClass null the conditional access yields null, which is not false, so the
			// value is returned unfiltered.
			if (functionReturnValue != null && MinClass?.InstanceType().IsInstanceOfType(functionReturnValue) == false)
			{
				functionReturnValue = null;
			}
			return functionReturnValue;
		}
		
		/// <summary>
		/// Writes a property through its public setter and returns false without writing when
		/// validation rejects the value. Validation applies only to a non-null Value with
		/// ValidateClass true, and it requires Value to be an instance of the property's declared
		/// type.
		/// </summary>
		public static bool SetObjectProp(object AInstance, MemberInfo APropInfo, object Value, [System.Runtime.InteropServices.DefaultParameterValue(true)] bool ValidateClass)
		{
			bool functionReturnValue = false;
			object[] propSetterParam;
			if (!(Value != null && ValidateClass != false && !GetObjectPropClass(APropInfo).InstanceType().IsInstanceOfType(Value)))
			{
				functionReturnValue = true;
			}
			else
			{
				functionReturnValue = false;
			}
			if (functionReturnValue)
			{
				propSetterParam = new object[] {Value};
				try 
				{
					((PropertyInfo)APropInfo).GetSetMethod().Invoke(AInstance, propSetterParam);
				}
				catch (TargetInvocationException Ex)
				{
					Borland.Delphi.Units.System.ExceptObject = Ex;
					TargetInvocationException ETargetInvocationException;
					ETargetInvocationException = Ex;
					// The reflection wrapper is removed, so callers see the exception the setter
					// itself threw.
					throw ETargetInvocationException.InnerException;
				}
			}
			return functionReturnValue;
		}
		
		[return: TAliasType(typeof(TClass))]
		public static TClass GetObjectPropClass(object AInstance, MemberInfo APropInfo)
		{
			TClass functionReturnValue;
			functionReturnValue = GetObjectPropClass(APropInfo);
			return functionReturnValue;
		}
		
		/// <summary>
		/// Builds the TClass for the member's declared type, or returns null when TPropInfoHelper
		/// reports no type.
		/// </summary>
		[return: TAliasType(typeof(TClass))]
		public static TClass GetObjectPropClass(MemberInfo APropInfo)
		{
			TClass functionReturnValue;
			functionReturnValue = null;
			if (((object)TPropInfoHelper.TypeInfo(APropInfo)) != null)
			{
				functionReturnValue = Borland.Delphi.Units.System.GetTypeFrom(TPropInfoHelper.TypeInfo(APropInfo).TypeHandle);
			}
			return functionReturnValue;
		}
		
		/// <summary>
		/// Reads any string kind as a CLR string: short and long strings are converted from their
		/// byte data, and every other kind is read as a wide string.
		/// </summary>
		public static string GetStrProp(object AInstance, MemberInfo APropInfo)
		{
			string functionReturnValue;
			TTypeKind Kind;
			Kind = TTypeInfoHelper.TypeKind(TPropInfoHelper.TypeInfo(APropInfo));
			switch (Kind)
			{
				case TTypeKind.tkString:
				{
					functionReturnValue = Borland.Delphi.Units.System.ShortStrToStr(GetShortStrProp(AInstance, APropInfo).Data);
					break;
				}
				case TTypeKind.tkLString:
				{
					functionReturnValue = Borland.Delphi.Units.System.AnsiStrToStr(GetAnsiStrProp(AInstance, APropInfo).Data);
					break;
				}
				default:
				{
					functionReturnValue = GetWideStrProp(AInstance, APropInfo);
					break;
				}
			}
			return functionReturnValue;
		}
		
		public static void SetStrProp(object AInstance, MemberInfo APropInfo, string Value)
		{
			TTypeKind Kind;
			Kind = TTypeInfoHelper.TypeKind(TPropInfoHelper.TypeInfo(APropInfo));
			switch (Kind)
			{
				case TTypeKind.tkString:
				{
					Borland.Delphi.ShortString shortStr = new Borland.Delphi.ShortString();
					// Short strings use a 256-byte buffer, and StrToShortStr is given a limit of
					// 255.
					byte[] shortStrData = new byte[256];
					Borland.Delphi.Units.System.StrToShortStr(ref shortStrData, 255, Value);
					shortStr.Data = shortStrData;
					SetShortStrProp(AInstance, APropInfo, shortStr);
					break;
				}
				case TTypeKind.tkLString:
				{
					Borland.Delphi.AnsiString ansiStr = new Borland.Delphi.AnsiString();
					// Long strings carry their text as converted Data inside an AnsiString value.
					ansiStr.Data = Borland.Delphi.Units.System.StrToAnsiStr(Value);
					SetAnsiStrProp(AInstance, APropInfo, ansiStr);
					break;
				}
				default:
				{
					SetWideStrProp(AInstance, APropInfo, Value);
					break;
				}
			}
		}
		
		/// <summary>
		/// A null property value reads as an empty string, and a non-string value also reads as
		/// null through the as cast.
		/// </summary>
		public static string GetWideStrProp(object AInstance, MemberInfo APropInfo)
		{
			string functionReturnValue;
			object diz;
			diz = GetObjectProp(AInstance, APropInfo, null);
			if (diz != null)
			{
				functionReturnValue = (diz as string);
			}
			else
			{
				functionReturnValue = "";
			}
			return functionReturnValue;
		}
		
		public static void SetWideStrProp(object AInstance, MemberInfo APropInfo, string Value)
		{
			SetObjectProp(AInstance, APropInfo, Value, false);
		}
		
		/// <summary>
		/// Unboxes the stored AnsiString and copies its Data reference into a new wrapper; a null
		/// value leaves Data null.
		/// </summary>
		public static Borland.Delphi.AnsiString GetAnsiStrProp(object AInstance, MemberInfo APropInfo)
		{
			Borland.Delphi.AnsiString functionReturnValue = new Borland.Delphi.AnsiString();
			object diz;
			diz = GetObjectProp(AInstance, APropInfo, null);
			if (diz != null)
			{
				functionReturnValue.Data = ((Borland.Delphi.AnsiString)diz).Data;
			}
			else
			{
				functionReturnValue.Data = null;
			}
			return functionReturnValue;
		}
		
		public static void SetAnsiStrProp(object AInstance, MemberInfo APropInfo, Borland.Delphi.AnsiString Value)
		{
			SetObjectProp(AInstance, APropInfo, Value, false);
		}
		
		/// <summary>
		/// Always returns a 256-byte buffer. A ShortString property is copied with ShortStrAssign,
		/// and any other type is first converted from ToString with the 255 limit.
		/// </summary>
		public static Borland.Delphi.ShortString GetShortStrProp(object AInstance, MemberInfo APropInfo)
		{
			Borland.Delphi.ShortString functionReturnValue = new Borland.Delphi.ShortString();
			functionReturnValue.Data = new byte[256];
			object diz;
			diz = GetObjectProp(AInstance, APropInfo, null);
			if (diz != null)
			{
				if (TPropInfoHelper.TypeInfo(APropInfo).Equals(typeof(Borland.Delphi.ShortString)))
				{
					Borland.Delphi.Units.System.ShortStrAssign(ref functionReturnValue.Data, ((Borland.Delphi.ShortString)diz).Data);
				}
				else
				{
					byte[] convertedData = new byte[256];
					Borland.Delphi.Units.System.StrToShortStr(ref convertedData, 255, diz.ToString());
					Borland.Delphi.Units.System.ShortStrAssign(ref functionReturnValue.Data, convertedData);
				}
			}
			else
			{
				// For a null value only the first byte is set to 0, and the rest of the buffer
				// stays zero-filled from allocation.
				functionReturnValue.Data[0] = 0;
			}
			return functionReturnValue;
		}
		
		/// <summary>
		/// When the property's type is not ShortString, that type's public static op_Implicit is
		/// invoked with the raw byte data to build the value to store; otherwise the ShortString is
		/// stored as it is.
		/// </summary>
		public static void SetShortStrProp(object AInstance, MemberInfo APropInfo, Borland.Delphi.ShortString Value)
		{
			object SetedValue;
			Borland.Delphi.ShortString shortStr;
			if (((object)APropInfo) != null && !TPropInfoHelper.TypeInfo(APropInfo).Equals(typeof(Borland.Delphi.ShortString)))
			{
				shortStr = Value;
				SetedValue = TPropInfoHelper.TypeInfo(APropInfo).InvokeMember("op_Implicit", BindingFlags.InvokeMethod | BindingFlags.Public | BindingFlags.Static, null, AInstance, new object[] {shortStr.Data});
			}
			else
			{
				SetedValue = Value;
			}
			SetObjectProp(AInstance, APropInfo, SetedValue, false);
		}
		
		internal static float GetSingleProp(object AInstance, MemberInfo APropInfo)
		{
			float functionReturnValue;
			functionReturnValue = (((float)GetObjectProp(AInstance, APropInfo, null)));
			return functionReturnValue;
		}
		
		internal static void SetSingleProp(object AInstance, MemberInfo APropInfo, float Value)
		{
			SetObjectProp(AInstance, APropInfo, Value, false);
		}
		
		internal static double GetDoubleProp(object AInstance, MemberInfo APropInfo)
		{
			double functionReturnValue;
			functionReturnValue = ((double)GetObjectProp(AInstance, APropInfo, null));
			return functionReturnValue;
		}
		
		internal static void SetDoubleProp(object AInstance, MemberInfo APropInfo, double Value)
		{
			SetObjectProp(AInstance, APropInfo, Value, false);
		}
		
		internal static Borland.Delphi.TDateTime GetTDateTimeProp(object AInstance, MemberInfo APropInfo)
		{
			Borland.Delphi.TDateTime functionReturnValue;
			functionReturnValue = (((Borland.Delphi.TDateTime)GetObjectProp(AInstance, APropInfo, null)));
			return functionReturnValue;
		}
		
		internal static void SetTDateTimeProp(object AInstance, MemberInfo APropInfo, Borland.Delphi.TDateTime Value)
		{
			SetObjectProp(AInstance, APropInfo, Value, false);
		}
		
		internal static Borland.Delphi.Currency GetCurrencyProp(object AInstance, MemberInfo APropInfo)
		{
			Borland.Delphi.Currency functionReturnValue;
			functionReturnValue = (((Borland.Delphi.Currency)GetObjectProp(AInstance, APropInfo, null)));
			return functionReturnValue;
		}
		
		internal static void SetCurrencyProp(object AInstance, MemberInfo APropInfo, Borland.Delphi.Currency Value)
		{
			SetObjectProp(AInstance, APropInfo, Value, false);
		}
		
		/// <summary>
		/// Reads float, double, TDateTime and Currency properties as a double; TDateTime and
		/// Currency use their explicit conversions, and other types throw.
		/// </summary>
		public static double GetFloatProp(object AInstance, MemberInfo APropInfo)
		{
			double functionReturnValue = 0;
			if ((APropInfo as Object) is PropertyInfo)
			{
				Type PropType;
				PropType = (APropInfo as Object as PropertyInfo).PropertyType;
				switch (Type.GetTypeCode(PropType))
				{
					case TypeCode.Single:
					{
						functionReturnValue = GetSingleProp(AInstance, APropInfo);
						break;
					}
					case TypeCode.Double:
					{
						functionReturnValue = GetDoubleProp(AInstance, APropInfo);
						break;
					}
					default:
					{
						if (PropType.Equals(typeof(Borland.Delphi.TDateTime)))
						{
							functionReturnValue = ((double)GetTDateTimeProp(AInstance, APropInfo));
							break;
						}
						else if (PropType.Equals(typeof(Borland.Delphi.Currency)))
						{
							functionReturnValue = ((double)GetCurrencyProp(AInstance, APropInfo));
							break;
						}
						else
						{
							PropertyNotRightType(APropInfo.Name);
							break;
						}
					}
				}
			}
			else
			{
				PropertyNotRightType(APropInfo.Name);
			}
			return functionReturnValue;
		}
		
		/// <summary>
		/// Writes a double to a float, double, TDateTime or Currency property.
		/// </summary>
		public static void SetFloatProp(object AInstance, MemberInfo APropInfo, double Value)
		{
			float singleValue;
			if ((APropInfo as Object) is PropertyInfo)
			{
				Type PropType;
				PropType = (APropInfo as Object as PropertyInfo).PropertyType;
				TypeCode TypeCode;
				TypeCode = Type.GetTypeCode(PropType);
				switch (TypeCode)
				{
					case TypeCode.Single:
					{
						// A double too large for float becomes infinity when cast, and NaN stays
						// NaN; both cases throw OverflowException instead of being stored, so 1e39
						// is rejected for a float property.
						singleValue = (float)Value;
						if (float.IsInfinity(singleValue) || float.IsNaN(singleValue))
						{
							throw new OverflowException();
						}
						SetSingleProp(AInstance, APropInfo, singleValue);
						break;
					}
					case TypeCode.Double:
					{
						SetDoubleProp(AInstance, APropInfo, Value);
						break;
					}
					default:
					{
						if (PropType.Equals(typeof(Borland.Delphi.TDateTime)))
						{
							// TDateTime and Currency are built with their explicit conversions
							// from double.
							SetTDateTimeProp(AInstance, APropInfo, ((Borland.Delphi.TDateTime)Value));
						}
						else if (PropType.Equals(typeof(Borland.Delphi.Currency)))
						{
							SetCurrencyProp(AInstance, APropInfo, ((Borland.Delphi.Currency)Value));
						}
						else
						{
							PropertyNotRightType(APropInfo.Name);
						}
						break;
					}
				}
			}
			else
			{
				PropertyNotRightType(APropInfo.Name);
			}
		}
		
		/// <summary>
		/// Returns the raw boxed value, with no Variant conversion.
		/// </summary>
		[return: Variant]
		public static object GetVariantProp(object AInstance, MemberInfo APropInfo)
		{
			object functionReturnValue;
			functionReturnValue = GetObjectProp(AInstance, APropInfo, null);
			return functionReturnValue;
		}
		
		public static void SetVariantProp(object AInstance, MemberInfo APropInfo, [Variant] object Value)
		{
			SetObjectProp(AInstance, APropInfo, Value, false);
		}
		
		internal static long GetSInt64Prop(object AInstance, MemberInfo APropInfo)
		{
			long functionReturnValue;
			functionReturnValue = ((long)GetObjectProp(AInstance, APropInfo, null));
			return functionReturnValue;
		}
		
		internal static void SetSInt64Prop(object AInstance, MemberInfo APropInfo, long Value)
		{
			SetObjectProp(AInstance, APropInfo, Value, false);
		}
		
		internal static ulong GetUInt64Prop(object AInstance, MemberInfo APropInfo)
		{
			ulong functionReturnValue;
			functionReturnValue = ((ulong)GetObjectProp(AInstance, APropInfo, null));
			return functionReturnValue;
		}
		
		internal static void SetUInt64Prop(object AInstance, MemberInfo APropInfo, ulong Value)
		{
			SetObjectProp(AInstance, APropInfo, Value, false);
		}
		
		/// <summary>
		/// Reads Int64 and UInt64 properties directly and falls back to GetOrdProp for every other
		/// type. A UInt64 above long.MaxValue becomes negative in the cast.
		/// </summary>
		public static long GetInt64Prop(object AInstance, MemberInfo APropInfo)
		{
			long functionReturnValue = 0;
			if ((APropInfo as Object) is PropertyInfo)
			{
				Type PropType;
				PropType = (APropInfo as Object as PropertyInfo).PropertyType;
				switch (Type.GetTypeCode(PropType))
				{
					case TypeCode.Int64:
					{
						functionReturnValue = GetSInt64Prop(AInstance, APropInfo);
						break;
					}
					case TypeCode.UInt64:
					{
						functionReturnValue = ((long)GetUInt64Prop(AInstance, APropInfo));
						break;
					}
					default:
					{
						// Narrower ordinals are widened from GetOrdProp, so a uint of 4294967295
						// arrives here as -1.
						functionReturnValue = GetOrdProp(AInstance, APropInfo);
						break;
					}
				}
			}
			else
			{
				PropertyNotRightType(APropInfo.Name);
			}
			return functionReturnValue;
		}
		
		/// <summary>
		/// Writes 64-bit properties directly; for any other type the value is cut to an int and
		/// passed to SetOrdProp.
		/// </summary>
		public static void SetInt64Prop(object AInstance, MemberInfo APropInfo, long Value)
		{
			if ((APropInfo as Object) is PropertyInfo)
			{
				Type PropType;
				PropType = (APropInfo as Object as PropertyInfo).PropertyType;
				switch (Type.GetTypeCode(PropType))
				{
					case TypeCode.Int64:
					{
						SetSInt64Prop(AInstance, APropInfo, Value);
						break;
					}
					case TypeCode.UInt64:
					{
						SetUInt64Prop(AInstance, APropInfo, (ulong)Value);
						break;
					}
					default:
					{
						// Only the low 32 bits reach SetOrdProp, so 4294967296 arrives as 0.
						SetOrdProp(AInstance, APropInfo, (int)Value);
						break;
					}
				}
			}
			else
			{
				PropertyNotRightType(APropInfo.Name);
			}
		}
		
		/// <summary>
		/// Events always count as readable; only a PropertyInfo is asked.
		/// </summary>
		public static bool CanRead(MemberInfo APropInfo)
		{
			bool functionReturnValue;
			if ((APropInfo as Object) is PropertyInfo)
			{
				functionReturnValue = (APropInfo as Object as PropertyInfo).CanRead;
			}
			else
			{
				functionReturnValue = true;
			}
			return functionReturnValue;
		}
		
		/// <summary>
		/// Events always count as writable; only a PropertyInfo is asked.
		/// </summary>
		public static bool CanWrite(MemberInfo APropInfo)
		{
			bool functionReturnValue;
			if ((APropInfo as Object) is PropertyInfo)
			{
				functionReturnValue = (APropInfo as Object as PropertyInfo).CanWrite;
			}
			else
			{
				functionReturnValue = true;
			}
			return functionReturnValue;
		}
		
		/// <summary>
		/// Reads an event as a TMethod. A non-null ProxyTypInfoSupport is tried first and wins when
		/// it reports success. Otherwise the member must be an EventInfo, and the current delegate
		/// is read through a public get_ method named after the event.
		/// </summary>
		public static Borland.Delphi.TMethod GetMethodProp(object AInstance, MemberInfo APropInfo)
		{
			Borland.Delphi.TMethod functionReturnValue = new Borland.Delphi.TMethod();
			if (ProxyTypInfoSupport == null || !ProxyTypInfoSupport.GetMethodProp(AInstance, APropInfo, out functionReturnValue))
			{
				object[] propGetterParam;
				if (!((APropInfo as Object) is EventInfo))
				{
					throw EPropertyError.CreateFmt(EMethodPropertyError.EMethodPropertyErrorCode.EMethodPropertyError, Borland.Delphi.Units.System.LoadStr(typeof(RTLConsts), "Borland.Vcl.RTLConsts:SInvalidPropertyType"), new object[] {APropInfo.Name});
				}
				MethodInfo FieldAccessor;
				// The getter is looked up on the instance's runtime class, not on the type the
				// MemberInfo came from.
				FieldAccessor = Borland.Delphi.TObjectHelper.ClassInfo(Borland.Delphi.Units.System.GetTypeFrom(AInstance)).GetMethod("get_" + APropInfo.Name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod);

				if (((object)FieldAccessor) == null)
				{
					EventInfo EventInfo;
					EventInfo = Borland.Delphi.TObjectHelper.ClassInfo(Borland.Delphi.Units.System.GetTypeFrom(AInstance)).GetEvent(APropInfo.Name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod);
					if (((object)EventInfo) != null)
					{
						// An event with no public getter reads as the TMethod converted from a
						// null delegate.
						functionReturnValue = (Borland.Delphi.TMethod)(Delegate)null;
					}
					else
					{
						throw EPropertyError.CreateFmt(EMethodPropertyAccessError.EMethodPropertyAccessErrorCode.EMethodPropertyAccessError, Borland.Delphi.Units.System.LoadStr(typeof(RTLConsts), "Borland.Vcl.RTLConsts:SInvalidMethodPropertyAccessor"), new object[] {APropInfo.Name});
					}
				}
				else
				{
					propGetterParam = new object[0];
					// The getter result is cast to Delegate and converted to TMethod; a
					// non-delegate result becomes the null delegate's conversion.
					functionReturnValue = (Borland.Delphi.TMethod)(FieldAccessor.Invoke(AInstance, propGetterParam) as Delegate);
				}
			}
			return functionReturnValue;
		}
		
		/// <summary>
		/// Attaches a TMethod to an event. The proxy is tried first; otherwise the member must be
		/// an EventInfo, and a delegate of the event's handler type is created from Value.Data as
		/// the target and the name of Value.Code.
		/// </summary>
		public static void SetMethodProp(object AInstance, MemberInfo APropInfo, Borland.Delphi.TMethod Value)
		{
			if (ProxyTypInfoSupport == null || !ProxyTypInfoSupport.SetMethodProp(AInstance, APropInfo, Value))
			{
				if (!((APropInfo as Object) is EventInfo))
				{
					throw EPropertyError.CreateFmt(EMethodPropertyError.EMethodPropertyErrorCode.EMethodPropertyError, Borland.Delphi.Units.System.LoadStr(typeof(RTLConsts), "Borland.Vcl.RTLConsts:SInvalidPropertyType"), new object[] {APropInfo.Name});
				}
				Delegate D;
				// An empty TMethod becomes a null delegate, which is still passed to the event.
				if (Value.IsEmpty())
				{
					D = null;
				}
				else
				{
					// The method is bound by name on the target object, so Value.Code supplies
					// only its name here.
					D = Delegate.CreateDelegate((APropInfo as Object as EventInfo).EventHandlerType, Value.Data, Value.Code.Name);
					if (D == null)
					{
						throw EPropertyError.CreateFmt(EMethodPropertyDelegateError.EMethodPropertyDelegateErrorCode.EMethodPropertyDelegateError, Borland.Delphi.Units.System.LoadStr(typeof(RTLConsts), "Borland.Vcl.RTLConsts:SInvalidMethodPropertyDelegate"), new object[] {APropInfo.Name});
					}
				}
				EventInfo EventInfo;
				EventInfo = Borland.Delphi.TObjectHelper.ClassInfo(Borland.Delphi.Units.System.GetTypeFrom(AInstance)).GetEvent(APropInfo.Name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod);
				if (((object)EventInfo) != null)
				{
					// The delegate goes through the event's add accessor, so whether earlier
					// handlers stay attached depends on that accessor.
					EventInfo.AddEventHandler(AInstance, D);
				}
				else
				{
					throw EPropertyError.CreateFmt(EMethodPropertyAccessError.EMethodPropertyAccessErrorCode.EMethodPropertyAccessError, Borland.Delphi.Units.System.LoadStr(typeof(RTLConsts), "Borland.Vcl.RTLConsts:SInvalidMethodPropertyAccessor"), new object[] {APropInfo.Name});
				}
			}
		}
		
		/// <summary>
		/// Returns the raw property value; the as cast to Object leaves it unchanged.
		/// </summary>
		[return: Borland.Delphi.IInterface]
		public static object GetInterfaceProp(object AInstance, MemberInfo APropInfo)
		{
			object functionReturnValue;
			functionReturnValue = (GetObjectProp(AInstance, APropInfo, null) as Object);
			return functionReturnValue;
		}
		
		/// <summary>
		/// Uses class validation, so a value that is not an instance of the property type is
		/// ignored, and the Boolean result is discarded.
		/// </summary>
		public static void SetInterfaceProp(object AInstance, MemberInfo APropInfo, [Borland.Delphi.IInterface] object Value)
		{
			SetObjectProp(AInstance, APropInfo, Value, true);
		}
		
		/// <summary>
		/// Returns the boxed value of a property; events throw, so the Unassigned start value is
		/// never returned.
		/// </summary>
		[return: Variant]
		public static object GetPropValue(object AInstance, MemberInfo APropInfo)
		{
			object functionReturnValue;
			functionReturnValue = Variants.Unassigned();
			if ((APropInfo as Object) is PropertyInfo)
			{
				functionReturnValue = GetObjectProp(AInstance, APropInfo, null);
			}
			else
			{
				PropertyNotRightType(APropInfo.Name);
			}
			return functionReturnValue;
		}
		
		/// <summary>
		/// Converts a Variant to an integer with VariantHelper.op_Trunc and checks it against the
		/// inclusive bounds; for example, 300 with bounds 0 and 255 raises RangeError.
		/// </summary>
		internal static long MyAsgn1([Variant] object Value, long AMin, long AMax)
		{
			long functionReturnValue = 0;
			functionReturnValue = VariantHelper.op_Implicit(VariantHelper.op_Trunc(Value));
			if (functionReturnValue < AMin || functionReturnValue > AMax)
			{
				RangeError();
			}
			return functionReturnValue;
		}
		
		/// <summary>
		/// Like MyAsgn1, but a string or character Variant is taken as a character code, so a
		/// one-character string A gives 65.
		/// </summary>
		internal static long MyAsgn2([Variant] object Value, long AMin, long AMax)
		{
			long functionReturnValue = 0;
			string TmpStr;
			switch (Variants.VarType(Value))
			{
				case (int)Variants.tagVariantType.varOleStr:
				{
					TmpStr = VariantHelper.op_Implicit(Value);
					if ((TmpStr != null ? TmpStr.Length : 0) == 1)
					{
						functionReturnValue = TmpStr[0];
					}
					else
					{
						// A string of any other length is set to AMin - 1, which forces the range
						// check below to fail.
						functionReturnValue = AMin - 1;
					}
					break;
				}
				case (int)Variants.tagVariantType.varChar:
				{
					functionReturnValue = VariantHelper.op_Implicit(Value);
					break;
				}
				default:
				{
					functionReturnValue = VariantHelper.op_Implicit(VariantHelper.op_Trunc(Value));
					break;
				}
			}
			if (functionReturnValue < AMin || functionReturnValue > AMax)
			{
				RangeError();
			}
			return functionReturnValue;
		}
		
		/// <summary>
		/// Writes a Variant to a property by dispatching on the member's kind, converting and
		/// range-checking the value first. Kinds that hold objects, methods, arrays, records or
		/// interfaces, and tkUnknown, throw PropertyNotRightType.
		/// </summary>
		public static void SetPropValue(object AInstance, MemberInfo APropInfo, [Variant] object Value)
		{
			string S;
			TTypeData TypeData;
			// The type data supplies the bounds used by the ordinal cases.
			TypeData = TPropInfoHelper.TypeData(APropInfo);
			switch (TPropInfoHelper.TypeKind(APropInfo))
			{
				case TTypeKind.tkUnknown:
				{
					PropertyNotRightType(APropInfo.Name);
					break;
				}
				case TTypeKind.tkInteger:
				{
					// When MinValue is not below MaxValue, the bounds are read as unsigned 32-bit
					// values, so MinValue 0 and MaxValue -1 become the range 0 to 4294967295.
					if (TypeData.MinValue() < TypeData.MaxValue())
					{
						SetOrdProp(AInstance, APropInfo, (int)MyAsgn1(Value, TypeData.MinValue(), TypeData.MaxValue()));
					}
					else
					{
						SetOrdProp(AInstance, APropInfo, (int)MyAsgn1(Value, (long)((uint)TypeData.MinValue()), (long)((uint)TypeData.MaxValue())));
					}
					break;
				}
				// Character kinds accept a single-character string, a character Variant or a
				// number, each checked against the type's bounds.
				case TTypeKind.tkChar:
				case TTypeKind.tkWChar:
				{
					SetOrdProp(AInstance, APropInfo, (int)MyAsgn2(Value, TypeData.MinValue(), TypeData.MaxValue()));
					break;
				}
				case TTypeKind.tkEnumeration:
				{
					switch (Variants.VarType(Value))
					{
						// A string Variant is treated as a name and parsed by SetEnumProp.
						case (int)Variants.tagVariantType.varOleStr:
						{
							S = Variants.VarToStr(Value);
							SetEnumProp(AInstance, APropInfo, S);
							break;
						}
						case (int)Variants.tagVariantType.varBoolean:
						{
							// Abs makes a negative truth value positive, so a true Variant is
							// stored as ordinal 1 after truncation.
							SetOrdProp(AInstance, APropInfo, System.Math.Abs(VariantHelper.op_Implicit(VariantHelper.op_Trunc(Value))));
							break;
						}
						default:
						{
							// Numbers are truncated and must fall within the enum type's bounds.
							SetOrdProp(AInstance, APropInfo, (int)MyAsgn1(Value, TypeData.MinValue(), TypeData.MaxValue()));
							break;
						}
					}
					break;
				}
				case TTypeKind.tkFloat:
				{
					SetFloatProp(AInstance, APropInfo, VariantHelper.op_Implicit(Value));
					break;
				}
				case TTypeKind.tkString:
				case TTypeKind.tkLString:
				{
					S = Variants.VarToStr(Value);
					SetStrProp(AInstance, APropInfo, S);
					break;
				}
				case TTypeKind.tkSet:
				{
					// An integer Variant is taken as a ready bit mask; anything else is read as a
					// string of names.
					if (Variants.VarType(Value) == (int)Variants.tagVariantType.varInteger)
					{
						SetOrdProp(AInstance, APropInfo, VariantHelper.op_Implicit(Value));
					}
					else
					{
						S = Variants.VarToStr(Value);
						SetSetProp(AInstance, APropInfo, S);
					}
					break;
				}
				case TTypeKind.tkClass:
				{
					PropertyNotRightType(APropInfo.Name);
					break;
				}
				case TTypeKind.tkMethod:
				{
					PropertyNotRightType(APropInfo.Name);
					break;
				}
				case TTypeKind.tkWString:
				{
					SetWideStrProp(AInstance, APropInfo, Variants.VarToWideStr(Value));
					break;
				}
				case TTypeKind.tkVariant:
				{
					SetVariantProp(AInstance, APropInfo, Value);
					break;
				}
				case TTypeKind.tkArray:
				{
					PropertyNotRightType(APropInfo.Name);
					break;
				}
				case TTypeKind.tkRecord:
				{
					PropertyNotRightType(APropInfo.Name);
					break;
				}
				case TTypeKind.tkInterface:
				{
					PropertyNotRightType(APropInfo.Name);
					break;
				}
				case TTypeKind.tkInt64:
				{
					// 64-bit kinds use the Int64 bounds from the type data before writing.
					SetInt64Prop(AInstance, APropInfo, MyAsgn1(Value, TypeData.MinInt64Value(), TypeData.MaxInt64Value()));
					break;
				}
				default:
				{
					PropertyNotRightType(APropInfo.Name);
					break;
				}
			}
		}
		
		/// <summary>
		/// Formats one set element: integer kinds as a decimal number, character kinds with a
		/// leading #, for example 65 as #65, and enums by name.
		/// </summary>
		public static string GetSetElementName(Type ATypeInfo, int Value)
		{
			string functionReturnValue;
			TTypeKind K;
			K = KindOf(ATypeInfo);
			switch (K)
			{
				case TTypeKind.tkInteger:
				{
					functionReturnValue = (System.Convert.ToString(Value));
					break;
				}
				case TTypeKind.tkChar:
				case TTypeKind.tkWChar:
				{
					functionReturnValue = "#" + System.Convert.ToString(Value);
					break;
				}
				default:
				{
					functionReturnValue = GetEnumName(ATypeInfo, Value);
					break;
				}
			}
			return functionReturnValue;
		}
		
		/// <summary>
		/// Parses one set element. Integer and character elements come back offset from the type's
		/// MinValue, so for a type starting at 10 the name 12 gives 2, while enum names give their
		/// plain value.
		/// </summary>
		public static int GetSetElementValue(Type ATypeInfo, string Name)
		{
			int functionReturnValue;
			int MinValue;
			MinValue = (int)GetTypeData(ATypeInfo).MinValue();
			TTypeKind K;
			K = KindOf(ATypeInfo);
			switch (K)
			{
				case TTypeKind.tkInteger:
				{
					functionReturnValue = SysUtils.StrToInt(Name);
					functionReturnValue -= MinValue;
					break;
				}
				case TTypeKind.tkChar:
				case TTypeKind.tkWChar:
				{
					// The first character, such as the # in #65, is dropped before the code is
					// parsed.
					functionReturnValue = SysUtils.StrToInt(Borland.Delphi.Units.System.Copy(Name, 2, (Name != null ? Name.Length : 0) - 1));
					functionReturnValue -= MinValue;
					break;
				}
				default:
				{
					functionReturnValue = GetEnumValue(ATypeInfo, Name);
					break;
				}
			}
			return functionReturnValue;
		}
		
		/// <summary>
		/// Fills the shared tables: the two boolean names, fresh caches and the TypeNames display
		/// names. It runs from the static constructor and may be called again to reset these
		/// tables.
		/// </summary>
		public static void InitializeUnit()
		{
			BooleanIdents[0] = bool.FalseString;
			BooleanIdents[1] = bool.TrueString;
			ClearTypeInfoCache();
			// A new TypeNames table replaces the old one, so entries added since the last call are
			// dropped.
			TypeNames = new Hashtable();
			TypeNames[typeof(string)] = "string";
			TypeNames[typeof(sbyte)] = "ShortInt";
			TypeNames[typeof(short)] = "SmallInt";
			TypeNames[typeof(int)] = "Integer";
			TypeNames[typeof(ushort)] = "Word";
			TypeNames[typeof(uint)] = "LongWord";
		}

		/// <summary>
		/// Holds one private static field for each type the unit declares, each field named after
		/// its type.
		/// </summary>
		private static class UnitTypes
		{
			private static TTypeKind TTypeKind;
			
			private static TTypeKinds TTypeKinds;
			
			private static TOrdType TOrdType;
			
			private static TFloatType TFloatType;
			
			private static TMethodKind TMethodKind;
			
			private static TParamFlag TParamFlag;
			
			private static TParamFlags TParamFlags;
			
			private static TParamFlagsBase TParamFlagsBase;
			
			private static TIntfFlag TIntfFlag;
			
			private static TIntfFlags TIntfFlags;
			
			private static TIntfFlagsBase TIntfFlagsBase;
			
			private static Type TTypeInfo;
			
			private static MemberInfo TPropInfo;
			
			private static MemberInfo[] TPropList;
			
			private static TTypeInfoHelper TTypeInfoHelper;
			
			private static TPropInfoHelper TPropInfoHelper;
			
			private static TCachedDataBit TCachedDataBit;
			
			private static TCachedDataBits TCachedDataBits;
			
			private static TTypeData TTypeData;
			
			private static Type PTypeInfo;
			
			private static TTypeData PTypeData;
			
			private static MemberInfo PPropInfo;
			
			private static MemberInfo[] PPropList;
			
			private static EPropertyError EPropertyError;
			
			private static EPropertyConvertError EPropertyConvertError;
			
			private static EEnumerationError EEnumerationError;
			
			private static EPropReadOnly EPropReadOnly;
			
			private static EPropWriteOnly EPropWriteOnly;
			
			private static EPropertyTypeInfoError EPropertyTypeInfoError;
			
			private static EPropertyTypeInfoIndexError EPropertyTypeInfoIndexError;
			
			private static EMethodPropertyError EMethodPropertyError;
			
			private static EMethodPropertyAccessError EMethodPropertyAccessError;
			
			private static EMethodPropertyDelegateError EMethodPropertyDelegateError;
			
			private static EMethodNotFoundError EMethodNotFoundError;
			
			private static IProxyTypInfoSupport IProxyTypInfoSupport;
		}
	}
}
