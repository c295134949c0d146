/*
 * Raises the variant error exceptions, maps integer variant type codes to and from .NET types, and
 * offers conversion, comparison and array helpers on boxed values. Each error helper loads a
 * format string from the SysConst resources and throws. The Unhandled* methods turn a caught
 * exception into a cast or operation error only when HandleExceptionTranslation returns true.
 * Custom variant types live in the shared CustomVarTypes array: registration holds
 * CustomVarTypeLocker's write lock, each lookup holds its read lock, and a type's code is its
 * index plus 256. Array codes carry the 8192 bit over the element code, and CopyAsSystemType
 * converts by TypeCode, falling back to ccp or UnhandledConversionException when a conversion
 * throws.
 */
using Borland.Delphi;
using Borland.Delphi.Units;
using Borland.Vcl.Units;
using System;
using System.Reflection;
using System.Runtime.InteropServices;


namespace Borland.Vcl
{
	internal partial class VariantHelper : TClassHelperBase
	{
		/// <summary>
		/// Throws an EVariantTypeCastError whose message names both types, using the text
		/// VarTypeAsText gives for each code.
		/// </summary>
		[TMethod(38u)]
		public static void VarTypeCastError([In] int ASourceType, [In] int ADestType)
		{
			EVariantTypeCastError.MetaEVariantTypeCastError errorClass = EVariantTypeCastError.MetaEVariantTypeCastError.Instance;
			string fmt = Borland.Delphi.Units.System.LoadTypeResString(typeof(SysConst), "Borland.Vcl.SysConst:SVariantTypeCastTo");
			object[] args = new object[2] { VarTypeAsText(ASourceType), VarTypeAsText(ADestType) };
			throw EVariantError.CreateFmt(errorClass, fmt, args);
		}

		/// <summary>
		/// Uses the same cast message as VarTypeCastError, but the destination is always type code
		/// 1 and the exception class is the null-cast one. CopyAsSystemType calls this when
		/// NullStrictConvert rejects a DBNull source.
		/// </summary>
		[TMethod(38u)]
		public static void VarTypeNullCastError([In] int ASourceType)
		{
			EVariantTypeNullCastError.MetaEVariantTypeNullCastError errorClass = EVariantTypeNullCastError.MetaEVariantTypeNullCastError.Instance;
			string fmt = Borland.Delphi.Units.System.LoadTypeResString(typeof(SysConst), "Borland.Vcl.SysConst:SVariantTypeCastTo");
			object[] args = new object[2] { VarTypeAsText(ASourceType), VarTypeAsText(1) };
			throw EVariantError.CreateFmt(errorClass, fmt, args);
		}

		/// <summary>
		/// The overflow message comes in two forms, one type or two, and each overload picks the
		/// resource with the matching number of placeholders.
		/// </summary>
		[TMethod(38u)]
		public static void VarTypeCastOverflowError([In] int ASourceType)
		{
			EVariantTypeCastOverflowError.MetaEVariantTypeCastOverflowError errorClass = EVariantTypeCastOverflowError.MetaEVariantTypeCastOverflowError.Instance;
			string fmt = Borland.Delphi.Units.System.LoadTypeResString(typeof(SysConst), "Borland.Vcl.SysConst:SVarTypeConvertOverflow1");
			object[] args = new object[1] { VarTypeAsText(ASourceType) };
			throw EVariantError.CreateFmt(errorClass, fmt, args);
		}

		[TMethod(38u)]
		public static void VarTypeCastOverflowError([In] int ASourceType, [In] int ADestType)
		{
			EVariantTypeCastOverflowError.MetaEVariantTypeCastOverflowError errorClass = EVariantTypeCastOverflowError.MetaEVariantTypeCastOverflowError.Instance;
			string fmt = Borland.Delphi.Units.System.LoadTypeResString(typeof(SysConst), "Borland.Vcl.SysConst:SVarTypeConvertOverflow2");
			object[] args = new object[2] { VarTypeAsText(ASourceType), VarTypeAsText(ADestType) };
			throw EVariantError.CreateFmt(errorClass, fmt, args);
		}

		[TMethod(38u)]
		public static void VarIsEmptyError()
		{
			throw new EVariantIsEmptyError(Borland.Delphi.Units.System.LoadTypeResString(typeof(SysConst), "Borland.Vcl.SysConst:SVarIsEmpty"));
		}

		/// <summary>
		/// VarNotAnArrayError and VarIsAnArrayError load the same resource text, so callers can
		/// tell them apart only by exception type.
		/// </summary>
		[TMethod(38u)]
		public static void VarNotAnArrayError()
		{
			throw new EVariantNotAnArrayError(Borland.Delphi.Units.System.LoadTypeResString(typeof(SysConst), "Borland.Vcl.SysConst:SVarInvalid"));
		}

		[TMethod(38u)]
		public static void VarIsAnArrayError()
		{
			throw new EVariantIsAnArrayError(Borland.Delphi.Units.System.LoadTypeResString(typeof(SysConst), "Borland.Vcl.SysConst:SVarInvalid"));
		}

		[TMethod(38u)]
		public static void VarArrayCreateIllegalBoundsError()
		{
			throw new EVariantArrayCreateError(Borland.Delphi.Units.System.LoadTypeResString(typeof(SysConst), "Borland.Vcl.SysConst:SVariantArrayCreateErrorIllegalBounds"));
		}

		/// <summary>
		/// The dimension number is the only format argument.
		/// </summary>
		[TMethod(38u)]
		public static void VarArrayInvalidDimError(int Dim)
		{
			throw EVariantError.CreateFmt(EVariantArrayInvalidDim.qn.hsi, Borland.Delphi.Units.System.LoadTypeResString(typeof(SysConst), "Borland.Vcl.SysConst:SVariantArrayInvalidDim"), new object[1] { Dim });
		}

		[TMethod(38u)]
		public static void VarTooManyCustomTypesError()
		{
			throw new EVariantTooManyCustomTypes(Borland.Delphi.Units.System.LoadTypeResString(typeof(SysConst), "Borland.Vcl.SysConst:SVarTypeTooManyCustomTypes"));
		}

		[TMethod(38u)]
		public static void VarDivideByZeroError()
		{
			throw new DivideByZeroException(Borland.Delphi.Units.System.LoadTypeResString(typeof(SysConst), "Borland.Vcl.SysConst:SDivByZero"));
		}

		/// <summary>
		/// When HandleExceptionTranslation returns false this method returns normally, and the
		/// caller must supply its own fallback value (CopyAsSystemType returns Unassigned).
		/// </summary>
		[TMethod(38u)]
		public static void UnhandledConversionException(Exception E, [In] int OldType, [In] int NewType)
		{
			if (HandleExceptionTranslation(E, OldType, NewType))
			{
				VarTypeCastError(OldType, NewType);
			}
		}

		/// <summary>
		/// The variant type codes of both operands are computed here so the translated error can
		/// name them. As with the conversion case, nothing is thrown when translation is declined.
		/// </summary>
		[TMethod(38u)]
		public static void UnhandledOperationException(Exception E, [In] string AOperation, [Variant][In] object ALeft, [Variant][In] object ARight)
		{
			if (HandleExceptionTranslation(E, VarType(ALeft), VarType(ARight)))
			{
				VarInvalidOpError(AOperation, VarType(ALeft), VarType(ARight));
			}
		}

		[TMethod(38u)]
		public static void UnhandledOperationException(Exception E, [In] string AOperation, [Variant][In] object AValue)
		{
			if (HandleExceptionTranslation(E, VarType(AValue)))
			{
				VarInvalidOpError(AOperation, VarType(AValue));
			}
		}

		[TMethod(38u)]
		public static void UnhandledInvokeException(Exception E, [In] string AMethod, [Variant][In] object ALeft, [Variant][In] object ARight)
		{
			if (HandleExceptionTranslation(E, VarType(ALeft), VarType(ARight)))
			{
				VarInvalidInvokeError(AMethod, VarType(ALeft), VarType(ARight));
			}
		}

		[TMethod(38u)]
		public static void UnhandledInvokeException(Exception E, [In] string AMethod, [Variant][In] object AValue)
		{
			if (HandleExceptionTranslation(E, VarType(AValue)))
			{
				VarInvalidInvokeError(AMethod, VarType(AValue));
			}
		}

		[TMethod(38u)]
		public static int RegisterCustomVariantType([In] Type ASystemType)
		{
			int result;
			// BeginWrite reports whether the lock was taken; if it was not, the method returns -1
			// and registers nothing.
			if (CustomVarTypeLocker.BeginWrite())
			{
				try
				{
					int last = LastCustomVarType;
					// A type that is already registered keeps its first slot, so registering it
					// again returns the same code. For example, a type stored at index 2 yields
					// 258.
					for (int index = 0; index <= last; index++)
					{
						if (CustomVarTypes[index].Equals(ASystemType))
						{
							// CurrentException is reset before the early return, as the catch handlers also
							// clear it once an exception has been handled.
							Borland.Delphi.Units.System.CurrentException = null;
							return checked(index + 256);
						}
					}
					result = checked(LastCustomVarType + 1);
					// Slot indexes above 3839 are refused, which caps custom codes at 3839 + 256 =
					// 4095. The error throws inside the try, so the finally still releases the
					// write lock.
					if (result > 3839)
					{
						VarTooManyCustomTypesError();
					}
					if (result >= ((CustomVarTypes != null) ? CustomVarTypes.Length : 0))
					{
						Type[] oldTypes = CustomVarTypes;
						// Capacity grows in blocks of 15 that always leave room for the new slot.
						// For example, result 0 gives 15 entries and result 15 gives (1 + 1) * 15
						// = 30.
						int newLength = checked((result / 15 + 1) * 15);
						Type[] newTypes = new Type[(newLength < 0) ? 0 : newLength];
						if (newLength > 0 && oldTypes != null)
						{
							int count = oldTypes.Length;
							if (count > newLength)
							{
								count = newLength;
							}
							if (count > 0)
							{
								System.Array.Copy(oldTypes, newTypes, count);
							}
						}
						CustomVarTypes = newTypes;
					}
					CustomVarTypes[result] = ASystemType;
					// LastCustomVarType is advanced only after the slot is written, so readers
					// scanning up to it never reach an unset entry.
					LastCustomVarType = result;
					result = checked(result + 256);
				}
				finally
				{
					CustomVarTypeLocker.EndWrite();
				}
			}
			else
			{
				result = -1;
			}
			return result;
		}

		[TMethod(38u)]
		public static bool FindCustomVariantType([In] string AClassName, [Variant][Out] out object ACustomVariant)
		{
			// ACustomVariant is reset first so that it has a defined value when no class name
			// matches.
			ACustomVariant = Unassigned();
			CustomVarTypeLocker.BeginRead();
			try
			{
				int last = LastCustomVarType;
				for (int index = 0; index <= last; index++)
				{
					Type customType = CustomVarTypes[index];
					// A match is a registered type whose class name gives 0 from this comparison
					// with AClassName. Only the first match is tried.
					if (Borland.Delphi.Units.System.fdl(TObjectHelper.ClassName(Borland.Delphi.Units.System.GetMetaClass(customType.TypeHandle)), AClassName) == 0)
					{
						// The instance is built only when the type has a public parameterless
						// constructor. Otherwise the loop still stops, and ACustomVariant keeps
						// its reset value.
						ConstructorInfo constructor = customType.GetConstructor(new Type[0]);
						if ((object)constructor != null)
						{
							ACustomVariant = constructor.Invoke(new object[0]);
						}
						break;
					}
				}
			}
			finally
			{
				CustomVarTypeLocker.EndRead();
			}
			// True when ACustomVariant is non-null after the search.
			return ACustomVariant != null;
		}

		[TMethod(38u)]
		public static int VarType([In][Variant] object AValue)
		{
			return ObjectVarType(AValue);
		}

		[TMethod(38u)]
		public static int VarType([In] Type ASystemType)
		{
			int result;
			if ((object)ASystemType == null)
			{
				result = 0;
			}
			else
			{
				// The TypeCode of the type indexes a lookup table. A result of 12 means the type
				// needs a closer look, done in the branches below.
				result = Borland.Vcl.Units.Variants.CTypeCodeToVarTypeArray[(int)Type.GetTypeCode(ASystemType)];
				if (result == 12)
				{
					if (ASystemType.Equals(typeof(Currency)))
					{
						result = 6;
					}
					else if (ASystemType.Equals(typeof(TDateTime)))
					{
						result = 7;
					}
					else if (ASystemType.IsArray)
					{
						// Arrays start as 8204, which is 8192 | 12. A single-level array then
						// takes 8192 OR-ed with its element's code, so int[] becomes 8192 |
						// VarType(typeof(int)). An array of arrays keeps 8204.
						result = 8204;
						if (ASystemType.HasElementType)
						{
							Type elementType = ASystemType.GetElementType();
							if (!elementType.IsArray)
							{
								result = 8192 | VarType(ASystemType.GetElementType());
							}
						}
					}
					else
					{
						CustomVarTypeLocker.BeginRead();
						try
						{
							// Exact matches are searched before assignable ones. A subclass of a
							// registered type therefore gets its base's code, but only when it was
							// not registered itself.
							int last = LastCustomVarType;
							for (int index = 0; index <= last; index++)
							{
								if (CustomVarTypes[index].Equals(ASystemType))
								{
									Borland.Delphi.Units.System.CurrentException = null;
									return checked(index + 256);
								}
							}
							last = LastCustomVarType;
							for (int index = 0; index <= last; index++)
							{
								if (CustomVarTypes[index].IsAssignableFrom(ASystemType))
								{
									Borland.Delphi.Units.System.CurrentException = null;
									return checked(index + 256);
								}
							}
						}
						finally
						{
							CustomVarTypeLocker.EndRead();
						}
					}
				}
			}
			// Reached with 12 still set when no custom type matches.
			return result;
		}

		[TMethod(38u)]
		public static int ObjectVarType([In] object AObject)
		{
			int result;
			if (AObject == null)
			{
				result = 0;
			}
			else
			{
				// A null object gives 0, so Unassigned-style nulls and VarType(null Type) report
				// the same code.
				result = VarType(AObject.GetType());
			}
			return result;
		}

		[TMethod(38u)]
		public static string VarTypeAsText([In][Variant] object AValue)
		{
			int varType = VarType(AValue);
			// Array codes are described recursively with the 8192 bit removed, giving text like
			// "Array of " followed by the element text.
			if ((varType & 8192) != 0)
			{
				return SysUtils.Format("Array of %s", new object[1] { VarTypeAsText(varType ^ 8192) });
			}
			// Code 12 is reported as the runtime class name of the value itself, which is more
			// specific than the generic text for the code.
			if (varType == 12)
			{
				return TObjectHelper.ClassName(Borland.Delphi.Units.System.GetMetaClassOf(AValue));
			}
			return VarTypeAsText(varType);
		}

		[TMethod(38u)]
		public static string VarTypeAsText([In] int AVarType)
		{
			string result = default(string);
			if ((AVarType & 8192) != 0)
			{
				result = SysUtils.Format("Array of %s", new object[1] { VarTypeAsText(AVarType ^ 8192) });
			}
			else if (AVarType >= 0 && AVarType <= 23)
			{
				result = Borland.Vcl.Units.Variants.CVarTypeAsText[AVarType];
			}
			else
			{
				Type type = VarTypeToSystemType(AVarType);
				if ((object)type != null)
				{
					result = TObjectHelper.ClassName(Borland.Delphi.Units.System.GetMetaClass(type.TypeHandle));
				}
				else
				{
					VarInvalidVarTypeError(AVarType);
				}
			}
			return result;
		}

		[TMethod(38u)]
		public static Type VarTypeToSystemType([In] int AVarType)
		{
			Type type = null;
			// The range check runs before the array test, so an array code is rejected by
			// VarIsAnArrayError and never looked up.
			if (AVarType >= 0 && AVarType <= 23)
			{
				type = Borland.Vcl.Units.Variants.CVarTypeToClass[AVarType];
			}
			else if ((AVarType & 8192) != 0)
			{
				VarIsAnArrayError();
			}
			else
			{
				CustomVarTypeLocker.BeginRead();
				try
				{
					// Custom codes map back by subtracting 256. For example, 257 reads
					// CustomVarTypes[1], and 200 gives -1 and is rejected.
					int index = checked(AVarType - 256);
					if (index < 0 || index > LastCustomVarType)
					{
						VarInvalidVarTypeError(AVarType);
					}
					type = CustomVarTypes[index];
				}
				finally
				{
					CustomVarTypeLocker.EndRead();
				}
			}
			return type;
		}

		[TMethod(38u)]
		[return: Variant]
		public static object Unassigned()
		{
			// Clear and the conversion fallbacks take their empty value from here.
			object obj = op_Implicit((byte[])null);
			return obj;
		}

		[TMethod(38u)]
		[return: Variant]
		public static object Null()
		{
			object obj = Convert.DBNull;
			return obj;
		}

		[TMethod(38u)]
		public static bool IsEmpty([In][Variant] object AValue)
		{
			// Only a true null counts as empty. DBNull values are reported by IsNull instead.
			bool result = AValue == null;
			return result;
		}

		[TMethod(38u)]
		public static bool IsNull([In][Variant] object AValue)
		{
			bool result = AValue is DBNull;
			return result;
		}

		[TMethod(38u)]
		public static bool IsClear([In][Variant] object AValue)
		{
			int AType = default(int);
			bool result;
			switch (FindSimpleType(AValue, out AType))
			{
			case TSimpleType.stEmp:
				result = true;
				break;
			case TSimpleType.stObj:
				// Objects decide for themselves through a method named IsClear or a property
				// getter get_IsClear. If neither can be invoked, the value counts as not clear.
				if (!FindObjectInvoke(AValue, new string[2] { "IsClear", "get_IsClear" }, new object[0], out result))
				{
					result = false;
				}
				break;
			default:
				result = false;
				break;
			}
			return result;
		}

		[TMethod(38u)]
		public static void Clear([Variant] ref object AValue)
		{
			AValue = Unassigned();
		}

		[TMethod(38u)]
		[return: Variant]
		public static object Copy([In][Variant] object AValue)
		{
			object result;
			if (AValue == null)
			{
				result = Unassigned();
			}
			else if (AValue is ValueType)
			{
				result = AValue;
			}
			else if (AValue is ICloneable)
			{
				result = ((ICloneable)AValue).Clone();
			}
			else
			{
				VarInvalidOpError("Copy", VarType(AValue));
				result = Unassigned();
			}
			return result;
		}

		[TMethod(38u)]
		[return: Variant]
		public static object CopyAsVarType([In][Variant] object AValue, [In] int AVarType)
		{
			return CopyAsSystemType(AValue, VarTypeToSystemType(AVarType), true);
		}

		[TMethod(38u)]
		[return: Variant]
		public static object CopyAsSystemType([In][Variant] object AValue, [In] Type ASystemType, [DefaultParameterValue(true)] bool Reattempt)
		{
			object result;
			try
			{
				// A value that is already an instance of the target type is returned unchanged,
				// with no conversion.
				if ((object)ASystemType != null && ASystemType.IsInstanceOfType(AValue))
				{
					result = AValue;
				}
				else
				{
					TypeCode typeCode;
					if ((object)ASystemType != null)
					{
						typeCode = Type.GetTypeCode(ASystemType);
					}
					else
					{
						typeCode = TypeCode.Empty;
					}
					// With NullStrictConvert set, DBNull converts only to DBNull. Every other
					// target raises the null-cast error, which the outer catch then handles.
					if (NullStrictConvert && IsNull(AValue))
					{
						if (typeCode == TypeCode.DBNull)
						{
							result = Null();
						}
						else
						{
							VarTypeNullCastError(VarType(ASystemType));
							result = Unassigned();
						}
					}
					else
					{
						try
						{
							// A null ASystemType gives TypeCode.Empty and so yields Unassigned.
							// The default branch therefore always has a non-null type.
							switch (typeCode)
							{
							case TypeCode.Empty:
								result = Unassigned();
								break;
							case TypeCode.DBNull:
								result = Null();
								break;
							case TypeCode.Boolean:
								result = op_Implicit(ToBoolean(AValue));
								break;
							case TypeCode.Char:
								result = op_Implicit(ToChar(AValue));
								break;
							case TypeCode.SByte:
								result = op_Implicit(ToSByte(AValue));
								break;
							case TypeCode.Byte:
								result = op_Implicit(ToByte(AValue));
								break;
							case TypeCode.Int16:
								result = op_Implicit(ToInt16(AValue));
								break;
							case TypeCode.UInt16:
								result = op_Implicit(ToUInt16(AValue));
								break;
							case TypeCode.Int32:
								result = op_Implicit(ToInt32(AValue));
								break;
							case TypeCode.UInt32:
								result = op_Implicit(ToUInt32(AValue));
								break;
							case TypeCode.Int64:
								result = op_Implicit(ToInt64(AValue));
								break;
							case TypeCode.UInt64:
								result = op_Implicit(ToUInt64(AValue));
								break;
							case TypeCode.Single:
								result = op_Implicit(ToSingle(AValue));
								break;
							case TypeCode.Double:
								result = op_Implicit(ToDouble(AValue));
								break;
							case TypeCode.Decimal:
								result = op_Implicit(ToDecimal(AValue));
								break;
							case TypeCode.DateTime:
								result = op_Implicit(ToDateTime(AValue));
								break;
							case TypeCode.String:
								result = op_Implicit(ToString(AValue));
								break;
							default:
								if (ASystemType.Equals(typeof(Currency)))
								{
									result = op_Implicit(ToCurrency(AValue));
								}
								else if (ASystemType.Equals(typeof(TDateTime)))
								{
									result = op_Implicit(ToTDateTime(AValue));
								}
								else
								{
									result = ConvertToType(AValue, ASystemType);
								}
								break;
							}
						}
						catch (Exception ex)
						{
							Borland.Delphi.Units.System.CurrentException = ex;
							// Any failure except an overflow is retried once through ccp when
							// Reattempt is set. Overflows and failures without Reattempt are
							// rethrown to the outer catch.
							if (Reattempt && !(ex is EVariantTypeCastOverflowError))
							{
								result = ccp(AValue, ASystemType);
							}
							else
							{
								throw ex;
							}
							Borland.Delphi.Units.System.CurrentException = null;
						}
					}
				}
			}
			catch (Exception ex2)
			{
				// Every exception that escapes, including a rethrown one, goes to
				// UnhandledConversionException. If that returns, the result is Unassigned.
				Borland.Delphi.Units.System.CurrentException = ex2;
				UnhandledConversionException(ex2, VarType(AValue), VarType(ASystemType));
				result = Unassigned();
				Borland.Delphi.Units.System.CurrentException = null;
			}
			return result;
		}

		[TMethod(38u)]
		public static string ToStr([In][Variant] object AValue, [In][DefaultParameterValue("")] string ANullString)
		{
			// DBNull gives ANullString, an empty value gives "", and every other value uses
			// ToString.
			string result = "";
			switch (FindSimpleType(AValue, out int _))
			{
			case TSimpleType.stNul:
				result = ANullString;
				break;
			case TSimpleType.stEmp:
				break;
			default:
				result = ToString(AValue);
				break;
			}
			return result;
		}

		[TMethod(38u)]
		public static bool InRange([In][Variant] object AValue, [In][Variant] object AMin, [In][Variant] object AMax)
		{
			// Both bounds are inclusive: 5 is in range for AMin 1 and AMax 5.
			return op_GreaterThanOrEqual(AValue, AMin) && op_LessThanOrEqual(AValue, AMax);
		}

		[TMethod(38u)]
		[return: Variant]
		public static object EnsureRange([In][Variant] object AValue, [In][Variant] object AMin, [In][Variant] object AMax)
		{
			// Clamps to the nearest bound. For example, 10 with bounds 0 and 5 returns AMax (5),
			// and -3 returns AMin (0).
			return op_LessThan(AValue, AMin) ? AMin : (op_GreaterThan(AValue, AMax) ? AMax : AValue);
		}

		[TMethod(38u)]
		public static bool SameValue([In][Variant] object ALeft, [In][Variant] object ARight)
		{
			int leftType = VarType(ALeft);
			int rightType = VarType(ARight);
			// Types 0 and 1 equal only a value of the same type, and never equal any other value.
			// Values of two other types are compared with op_Equality.
			return leftType switch
			{
				0 => rightType == 0,
				1 => rightType == 1,
				_ => (rightType >= 0 && rightType < 2) ? false : op_Equality(ALeft, ARight), 
			};
		}

		[TMethod(38u)]
		public static TVariantRelationship CompareValue([In][Variant] object ALeft, [In][Variant] object ARight)
		{
			int leftType = VarType(ALeft);
			int rightType = VarType(ARight);
			// For types 0 and 1 the relationship table is indexed by 1 when both sides have the
			// same type and by 0 otherwise. Other pairs are tested for equal, then less, then
			// greater, and vrNotEqual is returned when none holds.
			return leftType switch
			{
				0 => bd.CBooleanToRelationship[(rightType == 0) ? 1 : 0], 
				1 => bd.CBooleanToRelationship[(rightType == 1) ? 1 : 0], 
				_ => (rightType >= 0 && rightType < 2) ? TVariantRelationship.vrNotEqual : (op_Equality(ALeft, ARight) ? TVariantRelationship.vrEqual : (op_LessThan(ALeft, ARight) ? TVariantRelationship.vrLessThan : (op_GreaterThan(ALeft, ARight) ? TVariantRelationship.vrGreaterThan : TVariantRelationship.vrNotEqual))), 
			};
		}

		[TMethod(38u)]
		public static bool IsArray([In][Variant] object AValue)
		{
			int varType = VarType(AValue);
			return (varType & 8192) != 0;
		}

		[TMethod(38u)]
		public static bool ArrayElementsType([In][Variant] object AValue, out int AVarType)
		{
			int varType = VarType(AValue);
			// Clearing the 8192 bit with XOR gives the element code. For example, 8192 | 3 gives
			// AVarType 3, while a non-array sets AVarType to 0 and returns false.
			bool isArray = (varType & 8192) != 0;
			if (isArray)
			{
				AVarType = varType ^ 8192;
			}
			else
			{
				AVarType = 0;
			}
			return isArray;
		}

		/// <summary>
		/// This overload raises VarNotAnArrayError instead of returning false, so a result from it
		/// is always an element code.
		/// </summary>
		[TMethod(38u)]
		public static int ArrayElementsType([In][Variant] object AValue)
		{
			int AVarType = default(int);
			if (!ArrayElementsType(AValue, out AVarType))
			{
				VarNotAnArrayError();
			}
			return AVarType;
		}

		[TMethod(38u)]
		[return: Variant]
		public static object ArrayCreate([In] int[] ABounds, int AVarType)
		{
			return ArrayCreate(ABounds, VarTypeToSystemType(AVarType));
		}

		[TMethod(38u)]
		[return: Variant]
		public static object ArrayCreate([In] int[] ABounds, Type ASystemType)
		{
			int boundsLength = (ABounds != null) ? ABounds.Length : 0;
			// ABounds holds low/high pairs per dimension, so its length must be even. Length 3
			// gives (2 & 1) == 0 and is rejected, while length 4 gives 3 & 1 = 1 and passes.
			if (((boundsLength - 1) & 1) == 0)
			{
				VarArrayCreateIllegalBoundsError();
			}
			int dimensionCount = boundsLength / 2;
			int[] lowerBounds = new int[dimensionCount];
			int[] lengths = new int[dimensionCount];
			for (int dimension = 0; dimension < dimensionCount; dimension++)
			{
				lowerBounds[dimension] = ABounds[dimension * 2];
				// Each length is high minus low plus one. For example, {1, 3, 0, 1} gives lower
				// bounds {1, 0} and lengths {3, 2}.
				lengths[dimension] = checked(ABounds[dimension * 2 + 1] - lowerBounds[dimension] + 1);
			}
			return System.Array.CreateInstance(ASystemType, lengths, lowerBounds);
		}

		[TMethod(38u)]
		[return: Variant]
		public static object ArrayOf([In] params object[] AValues)
		{
			// The elements are copied into a new object[], so later changes to the caller's params
			// array do not reach the result. A null argument gives an empty array.
			int count = (AValues != null) ? AValues.Length : 0;
			object[] values = new object[count];
			for (int index = 0; index < count; index++)
			{
				values[index] = AValues[index];
			}
			return values;
		}
	}
}
