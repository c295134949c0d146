/*
 * Converts a boxed variant value to one target type per method: each method reads the variant type
 * code from VarType and switches on it, with one case per source type. Most conversions run inside
 * a try block whose catch records the exception in CurrentException, passes it to
 * UnhandledConversionException with the source type and a target code, then clears
 * CurrentException and returns whatever Result held. Null raises an error or gives the default
 * depending on NullStrictConvert, and Empty always gives the default. ToSByte, ToByte and ToUInt16
 * reuse ToInt32 or ToUInt32 and add a range check. The static constructor sets the global rules
 * these methods read, and the remaining methods throw EVariant* errors with messages from SysConst
 * resources.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Vcl.Units;

namespace Borland.Vcl {
	#region VariantHelper
	
	internal partial class VariantHelper : TClassHelperBase {
		
		#region Implementation
		/// <summary>
		/// Formats any supported variant as text. Null (when NullStrictConvert is false), Empty,
		/// and a conversion that throws all leave the initial empty string as the result, provided
		/// UnhandledConversionException returns.
		/// </summary>
		[TMethod(38u)]
		public static string ToString([In] object AObject) {
			string Result = "";
			try {
				// The type code is read once for the switch; the catch block calls VarType again
				// because this local is not in scope there.
				int varType = VarType((AObject));
				switch (varType) {
					case 1:  //Null
					{
						// NullStrictConvert is set to true by the static constructor, so by
						// default a Null reaches VarTypeNullCastError with target code 8. Anything
						// it throws is caught below like any other conversion failure.
						if (NullStrictConvert) VarTypeNullCastError(8);
						break;
					}
					case 2:  //SmallInt
					{
						// The short is widened to int before formatting, so -5 gives "-5" through
						// the int overload.
						Result = Convert.ToString(((int)((short)(AObject))));
						break;
					}
					case 3:  //Integer
					{
						Result = Convert.ToString(((int)(AObject)));
						break;
					}
					case 4:  //Single
					{
						// The float is widened to double before formatting with general format and
						// 15 significant digits, so widening noise can show: 0.1f becomes
						// 0.100000001490116.
						Result = SysUtils.FloatToStrF((double)(((float)(AObject))), TFloatFormat.ffGeneral, 15, 0);
						break;
					}
					case 5:  //Double
					{
						Result = SysUtils.FloatToStrF((double)(AObject), TFloatFormat.ffGeneral, 15, 0);
						break;
					}
					case 6:  //Currency
					{
						Result = SysUtils.CurrToStrF(((Currency)(AObject)), TFloatFormat.ffGeneral, 0);
						break;
					}
					case 7:  //Date, TDateTime
					{
						Result = SysUtils.DateTimeToStr(((TDateTime)(AObject)));
						break;
					}
					case 8:  //OleStr
					{
						// A cast with as yields null instead of throwing if the boxed object is
						// not actually a string.
						Result = (AObject as string);
						break;
					}
					case 11:  //Boolean
					{
						// BoolToStr with true gives the word form rather than a number. The casing
						// rule below then rewrites it; bsrAsIs, the default, matches neither case
						// and leaves it unchanged.
						Result = SysUtils.BoolToStr(((bool)(AObject)), true);
						switch (BooleanToStringRule) {
							case TBooleanToStringRule.bsrLower:  //Lower
							{
								// The length test keeps an empty string empty rather than calling
								// ToLower on it.
								Result = (Borland.Delphi.Units.System.Length(Result, null) != 0) ? Result.ToLower() : "";
								break;
							}
							case TBooleanToStringRule.bsrUpper:  //Upper
							{
								Result = (Borland.Delphi.Units.System.Length(Result, null) != 0) ? Result.ToUpper() : "";
								break;
							}
						}
						break;
					}
					case 12:  //Variant
					{
						// Convert.ToString uses the object's own conversion (IConvertible or
						// ToString), the same path as the default branch.
						Result = Convert.ToString((AObject));
						break;
					}
					case 14:  //Decimal
					{
						Result = Convert.ToString(((decimal)(AObject)));
						break;
					}
					case 16:  //ShortInt
					{
						Result = Convert.ToString(((int)((sbyte)(AObject))));
						break;
					}
					case 17:  //Byte
					{
						// Byte and Word are widened to uint so the unsigned overload formats them;
						// the digits are the same as the raw value.
						Result = Convert.ToString(((uint)((byte)(AObject))));
						break;
					}
					case 18:  //Word
					{
						Result = Convert.ToString(((uint)((ushort)(AObject))));
						break;
					}
					case 19:  //UInt32
					{
						Result = Convert.ToString(((uint)(AObject)));
						break;
					}
					case 20:  //Int64
					{
						Result = Convert.ToString(((long)(AObject)));
						break;
					}
					case 21:  //UInt64
					{
						Result = Convert.ToString(((ulong)(AObject)));
						break;
					}
					case 22:  //Char
					{
						Result = Borland.Delphi.Units.System.CharToString(((char)(AObject)));
						break;
					}
					case 23:  //DateTime
					{
						// A .NET DateTime is first converted to TDateTime so it is formatted the
						// same way as case 7.
						Result = SysUtils.DateTimeToStr(((TDateTime)((DateTime)(AObject))));
						break;
					}
					case 0:  //Empty
					{
						// Empty is never an error here, unlike a strict Null; it returns "".
						break;
					}
					default: {
						Result = Convert.ToString((AObject));
						break;
					}
				}
			} catch (Exception _exception) {
				// CurrentException is set only while UnhandledConversionException runs, and it is
				// cleared afterwards. Source type and target code 8 go with it.
				Borland.Delphi.Units.System.CurrentException = _exception;
				UnhandledConversionException(_exception, VarType((AObject)), 8);
				Borland.Delphi.Units.System.CurrentException = null;
			}
			return Result;
		}
		
		/// <summary>
		/// Maps variants to bool: numbers are true when nonzero, strings and chars go through
		/// GetBoolStoreRule, Null and Empty follow the same rules as ToString, and the result stays
		/// false after a caught failure.
		/// </summary>
		[TMethod(38u)]
		public static bool ToBoolean([In] object AObject) {
			bool Result = false;
			try {
				switch (VarType((AObject))) {
					case 1:  //Null
					{
						if (NullStrictConvert) VarTypeNullCastError(11);
						break;
					}
					case 2:  //SmallInt
					{
						Result = ((int)((short)(AObject)) != 0);
						break;
					}
					case 3:  //Integer
					{
						Result = ((int)(AObject) != 0);
						break;
					}
					case 4:  //Single
					{
						// Exact comparison with zero: -0.0f also compares equal, so it gives
						// false, while NaN never equals zero and gives true.
						Result = !((float)(AObject) == 0.0f);
						break;
					}
					case 5:  //Double
					{
						Result = !((double)(AObject) == 0.0);
						break;
					}
					case 6:  //Currency
					{
						Result = (Currency)(AObject) != (Currency)0;
						break;
					}
					case 7:  //Date, TDateTime
					{
						Result = (TDateTime)(AObject) != (TDateTime)0;
						break;
					}
					case 8:  //OleStr
					{
						// String-to-bool parsing is delegated entirely to GetBoolStoreRule; this
						// method adds no text handling of its own.
						Result = GetBoolStoreRule((AObject as string));
						break;
					}
					case 11:  //Boolean
					{
						Result = ((bool)(AObject));
						break;
					}
					case 12:  //Variant
					{
						Result = Convert.ToBoolean((AObject));
						break;
					}
					case 14:  //Decimal
					{
						Result = ((decimal)(AObject) != 0m);
						break;
					}
					case 16:  //ShortInt
					{
						Result = ((int)((sbyte)(AObject)) != 0);
						break;
					}
					case 17:  //Byte
					{
						Result = ((int)((byte)(AObject)) != 0);
						break;
					}
					case 18:  //Word
					{
						Result = ((int)((ushort)(AObject)) != 0);
						break;
					}
					case 19:  //UInt32
					{
						Result = ((uint)(AObject) != 0u);
						break;
					}
					case 20:  //Int64
					{
						Result = ((long)(AObject) != 0L);
						break;
					}
					case 21:  //UInt64
					{
						Result = ((ulong)(AObject) != 0ul);
						break;
					}
					case 22:  //Char
					{
						// A char is turned into a one-character string so it is parsed by the same
						// rule as strings.
						Result = GetBoolStoreRule(Borland.Delphi.Units.System.CharToString(((char)(AObject))));
						break;
					}
					case 23:  //DateTime
					{
						// ToOADate is zero only at the OLE epoch, midnight 30 December 1899, so
						// only that DateTime converts to false.
						Result = !(((DateTime)(AObject)).ToOADate() == 0);
						break;
					}
					case 0:  //Empty
					{
						break;
					}
					default: {
						Result = Convert.ToBoolean((AObject));
						break;
					}
				}
			} catch (Exception _exception) {
				Borland.Delphi.Units.System.CurrentException = _exception;
				UnhandledConversionException(_exception, VarType((AObject)), 11);
				Borland.Delphi.Units.System.CurrentException = null;
			}
			return Result;
		}
		
		/// <summary>
		/// Converts to decimal. Integers widen exactly, floating sources go through the decimal
		/// constructors, and text goes through GetDecimalStoreRule. Target code 14 is passed to the
		/// null and failure handlers.
		/// </summary>
		[TMethod(38u)]
		public static decimal ToDecimal([In] object AObject) {
			decimal Result = 0m;
			try {
				switch (VarType((AObject))) {
					case 1:  //Null
					{
						if (NullStrictConvert) VarTypeNullCastError(14);
						break;
					}
					case 2:  //SmallInt
					{
						Result = ((decimal)((short)(AObject)));
						break;
					}
					case 3:  //Integer
					{
						Result = ((decimal)(int)(AObject));
						break;
					}
					case 4:  //Single
					{
						// The decimal(float) constructor keeps at most 7 significant digits, and
						// it throws OverflowException for NaN, infinity or magnitudes beyond
						// decimal's range; that exception is handled by the catch.
						Result = new decimal(((float)(AObject)));
						break;
					}
					case 5:  //Double
					{
						// The decimal(double) constructor keeps at most 15 significant digits and
						// throws OverflowException on the same kinds of input as the float case.
						Result = new decimal(((double)(AObject)));
						break;
					}
					case 6:  //Currency
					{
						Result = ((decimal)((Currency)(AObject)));
						break;
					}
					case 7:  //Date, TDateTime
					{
						Result = new decimal(((double)((TDateTime)(AObject))));
						break;
					}
					case 8:  //OleStr
					{
						Result = GetDecimalStoreRule((AObject as string));
						break;
					}
					case 11:  //Boolean
					{
						// The bool becomes whatever integer BooleanAsInteger returns, and that
						// integer becomes the decimal value.
						Result = ((decimal)(BooleanAsInteger((bool)(AObject))));
						break;
					}
					case 12:  //Variant
					{
						Result = Convert.ToDecimal((AObject));
						break;
					}
					case 14:  //Decimal
					{
						Result = ((decimal)(AObject));
						break;
					}
					case 16:  //ShortInt
					{
						Result = ((decimal)((sbyte)(AObject)));
						break;
					}
					case 17:  //Byte
					{
						Result = ((decimal)((byte)(AObject)));
						break;
					}
					case 18:  //Word
					{
						Result = ((decimal)((ushort)(AObject)));
						break;
					}
					case 19:  //UInt32
					{
						Result = ((decimal)(uint)(AObject));
						break;
					}
					case 20:  //Int64
					{
						Result = ((decimal)((long)(AObject)));
						break;
					}
					case 21:  //UInt64
					{
						Result = ((decimal)((ulong)(AObject)));
						break;
					}
					case 22:  //Char
					{
						Result = GetDecimalStoreRule(Borland.Delphi.Units.System.CharToString(((char)(AObject))));
						break;
					}
					case 23:  //DateTime
					{
						Result = new decimal(((DateTime)(AObject)).ToOADate());
						break;
					}
					case 0:  //Empty
					{
						break;
					}
					default: {
						Result = Convert.ToDecimal((AObject));
						break;
					}
				}
			} catch (Exception _exception) {
				Borland.Delphi.Units.System.CurrentException = _exception;
				UnhandledConversionException(_exception, VarType((AObject)), 14);
				Borland.Delphi.Units.System.CurrentException = null;
			}
			return Result;
		}
		
		/// <summary>
		/// Narrows through ToInt32, which does the per-type conversion, then enforces -128..127.
		/// For example, 200 fails the check, the range error is caught here, and Result is set to 0
		/// after the handler runs. Result starts unassigned, so the catch must set it.
		/// </summary>
		[TMethod(38u)]
		public static sbyte ToSByte([In] object AObject) {
			int value;
			sbyte Result;
			try {
				value = ToInt32((AObject));
				if (value < -128 || value > 127) throw (Exception)(Borland.Delphi.Units.System.CreateRangeError());
				Result = (sbyte)(value);
			} catch (Exception _exception) {
				Borland.Delphi.Units.System.CurrentException = _exception;
				UnhandledConversionException(_exception, VarType((AObject)), 16);
				Result = 0;
				Borland.Delphi.Units.System.CurrentException = null;
			}
			return Result;
		}
		
		/// <summary>
		/// Narrows through ToUInt32, which already rejects negative sources, so only the upper
		/// bound needs checking: 255 passes and 256 raises a range error that ends in 0.
		/// </summary>
		[TMethod(38u)]
		public static byte ToByte([In] object AObject) {
			uint value;
			byte Result;
			try {
				value = ToUInt32((AObject));
				if (value > 255u) throw (Exception)(Borland.Delphi.Units.System.CreateRangeError());
				Result = (byte)(unchecked((byte)(value)));
			} catch (Exception _exception) {
				Borland.Delphi.Units.System.CurrentException = _exception;
				UnhandledConversionException(_exception, VarType((AObject)), 17);
				Result = 0;
				Borland.Delphi.Units.System.CurrentException = null;
			}
			return Result;
		}
		
		/// <summary>
		/// Same pattern as ToByte with an upper bound of 65535: 65535 passes and 65536 gives a
		/// range error that ends in 0.
		/// </summary>
		[TMethod(38u)]
		public static ushort ToUInt16([In] object AObject) {
			uint value;
			ushort Result;
			try {
				value = ToUInt32((AObject));
				if (value > 65535u) throw (Exception)(Borland.Delphi.Units.System.CreateRangeError());
				Result = (ushort)(unchecked((ushort)(value)));
			} catch (Exception _exception) {
				Borland.Delphi.Units.System.CurrentException = _exception;
				UnhandledConversionException(_exception, VarType((AObject)), 18);
				Result = 0;
				Borland.Delphi.Units.System.CurrentException = null;
			}
			return Result;
		}
		
		/// <summary>
		/// Converts to uint, rejecting every negative signed source with a range error. Floating
		/// values are rounded before the range test, and text goes through GetUInt32StoreRule.
		/// Target code 19 is passed to the handlers.
		/// </summary>
		[TMethod(38u)]
		public static uint ToUInt32([In] object AObject) {
			uint Result = 0u;
			try {
				int varType = VarType((AObject));
				switch (varType) {
					case 1:  //Null
					{
						if (NullStrictConvert) VarTypeNullCastError(19);
						break;
					}
					case 2:  //SmallInt
					{
						int value = ((int)(short)(AObject));
						if (value < 0) throw (Exception)(Borland.Delphi.Units.System.CreateRangeError());
						Result = (uint)(unchecked((uint)(value)));
						break;
					}
					case 3:  //Integer
					{
						int value = ((int)(AObject));
						if (value < 0) throw (Exception)(Borland.Delphi.Units.System.CreateRangeError());
						Result = (uint)(unchecked((uint)(value)));
						break;
					}
					case 4:  //Single
					{
						// Math.Round uses round-half-to-even, so 2.5 gives 2 and 3.5 gives 4. The
						// checked cast throws OverflowException for NaN or values outside long.
						// Small negatives such as -0.4 round to 0 and are accepted, while -0.6
						// rounds to -1 and is rejected.
						long value = checked((long)(System.Math.Round((double)((float)(AObject)))));
						if (value < 0 || value > 4294967295L) throw (Exception)(Borland.Delphi.Units.System.CreateRangeError());
						Result = (uint)(unchecked((uint)(value)));
						break;
					}
					case 5:  //Double
					{
						long value = checked((long)(System.Math.Round((double)(AObject))));
						if (value < 0 || value > 4294967295L) throw (Exception)(Borland.Delphi.Units.System.CreateRangeError());
						Result = (uint)((uint)(value));
						break;
					}
					case 6:  //Currency
					{
						// Rounding is done by Currency's own op_Round, and the result is
						// range-checked the same way as for Double.
						long value = Currency.op_Round((Currency)(AObject));
						if (value < 0 || value > 4294967295L) throw (Exception)(Borland.Delphi.Units.System.CreateRangeError());
						Result = (uint)(unchecked((uint)(value)));
						break;
					}
					case 7:  //Date, TDateTime
					{
						long value = TDateTime.op_Round((TDateTime)(AObject));
						if (value < 0 || value > 4294967295L) throw (Exception)(Borland.Delphi.Units.System.CreateRangeError());
						Result = (uint)(unchecked((uint)(value)));
						break;
					}
					case 8:  //OleStr
					{
						Result = GetUInt32StoreRule((AObject as string));
						break;
					}
					case 11:  //Boolean
					{
						// Math.Abs makes the integer from BooleanAsInteger non-negative, so -1 and
						// 1 both give 1.
						int value = System.Math.Abs(BooleanAsInteger((bool)(AObject)));
						if (value < 0) throw (Exception)(Borland.Delphi.Units.System.CreateRangeError());
						Result = (uint)(unchecked((uint)(value)));
						break;
					}
					case 12:  //Variant
					{
						Result = Convert.ToUInt32((AObject));
						break;
					}
					case 14:  //Decimal
					{
						// decimal.ToUInt32 truncates toward zero rather than rounding, so 2.7m
						// gives 2 where the double 2.7 gives 3. It throws OverflowException
						// outside the uint range.
						Result = (uint)(decimal.ToUInt32((decimal)(AObject)));
						break;
					}
					case 16:  //ShortInt
					{
						sbyte value = ((sbyte)(AObject));
						if (value < 0) throw (Exception)(Borland.Delphi.Units.System.CreateRangeError());
						Result = (uint)(unchecked((uint)(value)));
						break;
					}
					case 17:  //Byte
					{
						Result = ((uint)((byte)(AObject)));
						break;
					}
					case 18:  //Word
					{
						Result = ((uint)((ushort)(AObject)));
						break;
					}
					case 19:  //UInt32
					{
						Result = ((uint)(AObject));
						break;
					}
					case 20:  //Int64
					{
						long value = ((long)((long)(AObject)));
						if (value < 0 || value > 4294967295L) throw (Exception)(Borland.Delphi.Units.System.CreateRangeError());
						Result = (uint)((uint)(value));
						break;
					}
					case 21:  //UInt64
					{
						// Convert.ToUInt32 throws OverflowException for a ulong above 4294967295.
						Result = Convert.ToUInt32(((ulong)(AObject)));
						break;
					}
					case 22:  //Char
					{
						Result = GetUInt32StoreRule(Borland.Delphi.Units.System.CharToString(((char)(AObject))));
						break;
					}
					case 23:  //DateTime
					{
						DateTime value = ((DateTime)(AObject));
						// The OLE automation date counts days from 30 December 1899. It is rounded
						// like a double, so any DateTime before that epoch is rejected.
						long cvariant = checked((long)(System.Math.Round(value.ToOADate())));
						if (cvariant < 0 || cvariant > 4294967295L) throw (Exception)(Borland.Delphi.Units.System.CreateRangeError());
						Result = (uint)((uint)(cvariant));
						break;
					}
					case 0:  //Empty
					{
						break;
					}
					default: {
						Result = Convert.ToUInt32((AObject));
						break;
					}
				}
			} catch (Exception _exception) {
				Borland.Delphi.Units.System.CurrentException = _exception;
				UnhandledConversionException(_exception, VarType((AObject)), 19);
				Borland.Delphi.Units.System.CurrentException = null;
			}
			return Result;
		}
		
		/// <summary>
		/// Converts to long. Floating sources are rounded half-to-even with a checked cast, decimal
		/// is truncated, and text goes through GetInt64StoreRule. Target code 20 is passed to the
		/// handlers.
		/// </summary>
		[TMethod(38u)]
		public static long ToInt64([In] object AObject) {
			long Result = 0L;
			try {
				switch (VarType((AObject))) {
					case 1:  //Null
					{
						if (NullStrictConvert) VarTypeNullCastError(20);
						break;
					}
					case 2:  //SmallInt
					{
						Result = ((long)((short)(AObject)));
						break;
					}
					case 3:  //Integer
					{
						Result = ((long)((int)(AObject)));
						break;
					}
					case 4:  //Single
					{
						// The checked cast throws OverflowException for NaN, infinity or values
						// beyond long's range; 1.5f rounds to 2 and 0.5f rounds to 0.
						Result = checked((long)(System.Math.Round((double)(((float)(AObject))))));
						break;
					}
					case 5:  //Double
					{
						Result = checked((long)(System.Math.Round((double)(AObject))));
						break;
					}
					case 6:  //Currency
					{
						Result = Currency.op_Round((Currency)(AObject));
						break;
					}
					case 7:  //Date, TDateTime
					{
						Result = TDateTime.op_Round((TDateTime)(AObject));
						break;
					}
					case 8:  //OleStr
					{
						Result = GetInt64StoreRule((AObject as string));
						break;
					}
					case 11:  //Boolean
					{
						Result = ((long)(BooleanAsInteger((bool)(AObject))));
						break;
					}
					case 12:  //Variant
					{
						Result = Convert.ToInt64((AObject));
						break;
					}
					case 14:  //Decimal
					{
						// An explicit decimal-to-long cast truncates toward zero, so -2.9m gives
						// -2, and it throws OverflowException when out of range.
						Result = ((long)((decimal)(AObject)));
						break;
					}
					case 16:  //ShortInt
					{
						Result = ((long)((sbyte)(AObject)));
						break;
					}
					case 17:  //Byte
					{
						Result = ((long)((byte)(AObject)));
						break;
					}
					case 18:  //Word
					{
						Result = ((long)((ushort)(AObject)));
						break;
					}
					case 19:  //UInt32
					{
						Result = ((long)((uint)(AObject)));
						break;
					}
					case 20:  //Int64
					{
						Result = ((long)(AObject));
						break;
					}
					case 21:  //UInt64
					{
						// Convert.ToInt64 on a ulong throws OverflowException above
						// 9223372036854775807.
						Result = Convert.ToInt64(Convert.ToUInt64(AObject));
						break;
					}
					case 22:  //Char
					{
						Result = GetInt64StoreRule(Borland.Delphi.Units.System.CharToString(((char)(AObject))));
						break;
					}
					case 23:  //DateTime
					{
						Result = checked((long)(System.Math.Round(((DateTime)(AObject)).ToOADate())));
						break;
					}
					case 0:  //Empty
					{
						break;
					}
					default: {
						Result = Convert.ToInt64((AObject));
						break;
					}
				}
			} catch (Exception _exception) {
				Borland.Delphi.Units.System.CurrentException = _exception;
				UnhandledConversionException(_exception, VarType((AObject)), 20);
				Borland.Delphi.Units.System.CurrentException = null;
			}
			return Result;
		}
		
		/// <summary>
		/// Converts to ulong. Signed integers go through Convert.ToUInt64, which throws
		/// OverflowException for any negative value, and floating and date sources go through
		/// RoundToUInt64. Target code 21 is passed to the handlers.
		/// </summary>
		[TMethod(38u)]
		public static ulong ToUInt64([In] object AObject) {
			ulong Result = 0ul;
			try {
				switch (VarType((AObject))) {
					case 1:  //Null
					{
						if (NullStrictConvert) VarTypeNullCastError(21);
						break;
					}
					case 2:  //SmallInt
					{
						// A negative short such as -1 makes Convert.ToUInt64 throw, which ends in
						// the catch with Result still 0.
						Result = Convert.ToUInt64((((short)(AObject))));
						break;
					}
					case 3:  //Integer
					{
						Result = Convert.ToUInt64((((int)(AObject))));
						break;
					}
					case 4:  //Single
					{
						Result = RoundToUInt64(((float)(AObject)));
						break;
					}
					case 5:  //Double
					{
						Result = RoundToUInt64(((double)(AObject)));
						break;
					}
					case 6:  //Currency
					{
						Result = RoundToUInt64((double)(((Currency)(AObject))));
						break;
					}
					case 7:  //Date, TDateTime
					{
						Result = RoundToUInt64((double)(((TDateTime)(AObject))));
						break;
					}
					case 8:  //OleStr
					{
						Result = GetUInt64StoreRule((AObject as string));
						break;
					}
					case 11:  //Boolean
					{
						// Abs makes true non-negative whatever integer BooleanAsInteger returns,
						// matching the handling in ToUInt32.
						long value = System.Math.Abs(BooleanAsInteger((bool)(AObject)));
						if (value < 0) throw (Exception)(Borland.Delphi.Units.System.CreateRangeError());
						Result = (ulong)(unchecked((ulong)(value)));
						break;
					}
					case 12:  //Variant
					{
						Result = Convert.ToUInt64((AObject));
						break;
					}
					case 14:  //Decimal
					{
						// decimal.ToUInt64 truncates toward zero and throws OverflowException for
						// values outside 0..ulong.MaxValue.
						Result = decimal.ToUInt64((decimal)(AObject));
						break;
					}
					case 16:  //ShortInt
					{
						Result = Convert.ToUInt64((((sbyte)(AObject))));
						break;
					}
					case 17:  //Byte
					{
						// Byte, Word and UInt32 widen implicitly to ulong without any check.
						Result = ((byte)(AObject));
						break;
					}
					case 18:  //Word
					{
						Result = ((ushort)(AObject));
						break;
					}
					case 19:  //UInt32
					{
						Result = ((uint)(AObject));
						break;
					}
					case 20:  //Int64
					{
						Result = Convert.ToUInt64((((long)(AObject))));
						break;
					}
					case 21:  //UInt64
					{
						Result = ((ulong)(AObject));
						break;
					}
					case 22:  //Char
					{
						Result = GetUInt64StoreRule(Borland.Delphi.Units.System.CharToString(((char)(AObject))));
						break;
					}
					case 23:  //DateTime
					{
						Result = RoundToUInt64(((DateTime)(AObject)).ToOADate());
						break;
					}
					case 0:  //Empty
					{
						break;
					}
					default: {
						Result = Convert.ToUInt64((AObject));
						break;
					}
				}
			} catch (Exception _exception) {
				Borland.Delphi.Units.System.CurrentException = _exception;
				UnhandledConversionException(_exception, VarType((AObject)), 21);
				Borland.Delphi.Units.System.CurrentException = null;
			}
			return Result;
		}
		
		/// <summary>
		/// Returns a boxed char as is; any other value is formatted by ToString and its first
		/// character taken, so 42 gives '4'. There is no catch here, so an empty string from
		/// ToString throws IndexOutOfRangeException to the caller, and a null string throws
		/// NullReferenceException. Empty, a non-strict Null and "" all give an empty string.
		/// </summary>
		[TMethod(38u)]
		public static char ToChar([In] object AObject) {
			char Result;
			if ((AObject is char)) {
				Result = ((char)(AObject));
			} else {
				Result = ToString((AObject))[0];
			}
			return Result;
		}
		
		/// <summary>
		/// Converts to Currency with explicit casts from each source type. Text goes through
		/// GetCurrencyStoreRule and the Variant and default cases go through decimal. Target code 6
		/// is passed to the handlers.
		/// </summary>
		[TMethod(38u)]
		public static Currency ToCurrency([In] object AObject) {
			Currency Result = (Currency)0;
			try {
				int varType = VarType((AObject));
				switch (varType) {
					case 1:  //Null
					{
						if (NullStrictConvert) VarTypeNullCastError(6);
						break;
					}
					case 2:  //SmallInt
					{
						Result = ((Currency)((int)((short)(AObject))));
						break;
					}
					case 3:  //Integer
					{
						Result = ((Currency)((int)(AObject)));
						break;
					}
					case 4:  //Single
					{
						Result = ((Currency)((double)((float)(AObject))));
						break;
					}
					case 5:  //Double
					{
						Result = ((Currency)((double)(AObject)));
						break;
					}
					case 6:  //Currency
					{
						Result = ((Currency)(AObject));
						break;
					}
					case 7:  //Date, TDateTime
					{
						Result = ((Currency)((double)((TDateTime)(AObject))));
						break;
					}
					case 8:  //OleStr
					{
						Result = GetCurrencyStoreRule((AObject as string));
						break;
					}
					case 11:  //Boolean
					{
						Result = ((Currency)(BooleanAsInteger((bool)(AObject))));
						break;
					}
					case 12:  //Variant
					{
						Result = ((Currency)(Convert.ToDecimal((AObject))));
						break;
					}
					case 14:  //Decimal
					{
						Result = ((Currency)((decimal)(AObject)));
						break;
					}
					case 16:  //ShortInt
					{
						Result = ((Currency)((int)((sbyte)(AObject))));
						break;
					}
					case 17:  //Byte
					{
						Result = ((Currency)((int)((byte)(AObject))));
						break;
					}
					case 18:  //Word
					{
						Result = ((Currency)((int)((ushort)(AObject))));
						break;
					}
					case 19:  //UInt32
					{
						// The uint is widened to long rather than int so values above 2147483647
						// stay positive.
						Result = ((Currency)((long)((uint)(AObject))));
						break;
					}
					case 20:  //Int64
					{
						Result = ((Currency)((long)(AObject)));
						break;
					}
					case 21:  //UInt64
					{
						// A ulong passes through double, which holds integers exactly only up to
						// 2^53, so larger values may be rounded before the cast.
						Result = ((Currency)((double)((ulong)(AObject))));
						break;
					}
					case 22:  //Char
					{
						Result = GetCurrencyStoreRule(Borland.Delphi.Units.System.CharToString(((char)(AObject))));
						break;
					}
					case 23:  //DateTime
					{
						DateTime Value = ((DateTime)(AObject));
						// The DateTime's OLE automation date, a day count as a double, becomes the
						// Currency value.
						Result = (Currency)(Value.ToOADate());
						break;
					}
					case 0:  //Empty
					{
						break;
					}
					default: {
						Result = ((Currency)(Convert.ToDecimal((AObject))));
						break;
					}
				}
			} catch (Exception _exception) {
				Borland.Delphi.Units.System.CurrentException = _exception;
				UnhandledConversionException(_exception, VarType((AObject)), 6);
				Borland.Delphi.Units.System.CurrentException = null;
			}
			return Result;
		}
		
		/// <summary>
		/// Converts to TDateTime by casting each numeric source to TDateTime, treating the number
		/// as the date value. Text goes through GetTDateTimeStoreRule and the default branch
		/// through Convert.ToDateTime. Failures pass target code 7 to UnhandledConversionException,
		/// while the strict-null call uses 5.
		/// </summary>
		[TMethod(38u)]
		public static TDateTime ToTDateTime([In] object AObject) {
			TDateTime Result = (TDateTime)0;
			try {
				int varType = VarType((AObject));
				switch (varType) {
					case 1:  //Null
					{
						if (NullStrictConvert) VarTypeNullCastError(5);
						break;
					}
					case 2:  //SmallInt
					{
						Result = ((TDateTime)((int)((short)(AObject))));
						break;
					}
					case 3:  //Integer
					{
						Result = ((TDateTime)((int)(AObject)));
						break;
					}
					case 4:  //Single
					{
						Result = ((TDateTime)((double)((float)(AObject))));
						break;
					}
					case 5:  //Double
					{
						Result = ((TDateTime)((double)(AObject)));
						break;
					}
					case 6:  //Currency
					{
						Result = ((TDateTime)((double)(((Currency)(AObject)))));
						break;
					}
					case 7:  //Date, TDateTime
					{
						Result = ((TDateTime)(AObject));
						break;
					}
					case 8:  //OleStr
					{
						Result = ((TDateTime)(GetTDateTimeStoreRule((AObject as string))));
						break;
					}
					case 11:  //Boolean
					{
						// The integer from BooleanAsInteger becomes the date value.
						Result = ((TDateTime)(BooleanAsInteger((bool)(AObject))));
						break;
					}
					case 12:  //Variant
					{
						Result = ((TDateTime)(Convert.ToDouble((AObject))));
						break;
					}
					case 14:  //Decimal
					{
						Result = ((TDateTime)((double)((decimal)(AObject))));
						break;
					}
					case 16:  //ShortInt
					{
						Result = ((TDateTime)((int)((sbyte)(AObject))));
						break;
					}
					case 17:  //Byte
					{
						Result = ((TDateTime)((int)((byte)(AObject))));
						break;
					}
					case 18:  //Word
					{
						Result = ((TDateTime)((int)((ushort)(AObject))));
						break;
					}
					case 19:  //UInt32
					{
						Result = ((TDateTime)((long)((uint)(AObject))));
						break;
					}
					case 20:  //Int64
					{
						Result = ((TDateTime)(((long)(AObject))));
						break;
					}
					case 21:  //UInt64
					{
						Result = ((TDateTime)((double)((ulong)(AObject))));
						break;
					}
					case 22:  //Char
					{
						Result = ((TDateTime)(GetTDateTimeStoreRule(Borland.Delphi.Units.System.CharToString(((char)(AObject))))));
						break;
					}
					case 23:  //DateTime
					{
						Result = ((TDateTime)(((DateTime)(AObject))));
						break;
					}
					case 0:  //Empty
					{
						break;
					}
					default: {
						// Convert.ToDateTime throws for objects that do not support date
						// conversion; that exception is handled by the catch.
						Result = ((TDateTime)(Convert.ToDateTime((AObject))));
						break;
					}
				}
			} catch (Exception _exception) {
				Borland.Delphi.Units.System.CurrentException = _exception;
				UnhandledConversionException(_exception, VarType((AObject)), 7);
				Borland.Delphi.Units.System.CurrentException = null;
			}
			return Result;
		}
		
		/// <summary>
		/// Accepts only variants whose type code is exactly 8209 and returns that object as a byte
		/// array. Any other type goes to VarTypeCastError with the source type and 8209. There is
		/// no try block here, so nothing is handed to UnhandledConversionException.
		/// </summary>
		[TMethod(38u)]
		public static byte[] ToBytes([In] object AObject) {
			byte[] Result = default(byte[]);
			if (VarType((AObject)) == 8209) {
				// A cast with as yields null if the object is not a byte[] despite the type code.
				Result = (AObject as byte[]);
			} else {
				VarTypeCastError((VarType((AObject))), 8209);
			}
			return Result;
		}
		
		#endregion
		
		#region Static Constructor
		[TMethod(128u)]
		static VariantHelper() {
			// RunClassConstructor runs the Variants unit's static constructor now if it has not
			// already run, so its initialization happens before the defaults below are set.
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Variants).TypeHandle);
			// Defaults read elsewhere: operations on Null are not strict, and equality and
			// magnitude comparisons with Null use the loose rule.
			NullStrictOperations = false;
			NullEqualityRule = TNullCompareRule.ncrLoose;
			NullMagnitudeRule = TNullCompareRule.ncrLoose;
			NullAsStringValue = "";
			// Strict null conversion is what makes the Null cases in the conversion methods above
			// call VarTypeNullCastError.
			NullStrictConvert = true;
			// bsrAsIs leaves the text from BoolToStr unchanged in ToString.
			BooleanToStringRule = TBooleanToStringRule.bsrAsIs;
			BooleanTrueAsOrdinalValue = -1;
			LastCustomVarType = -1;
			// One shared multi-reader, single-writer lock is created once for the class.
			CustomVarTypeLocker = new TMultiReadExclusiveWriteSynchronizer();
		}
		#endregion
		
		/// <summary>
		/// Throws EVariantInvalidOpError directly with the SInvalidVarOp resource text; no
		/// formatting is involved.
		/// </summary>
		[TMethod(38u)]
		public static void VarInvalidOpError() {
			throw new EVariantInvalidOpError(Borland.Delphi.Units.System.LoadResString(typeof(Borland.Vcl.Units.SysConst), "Borland.Vcl.SysConst:SInvalidVarOp"));
		}
		
		[TMethod(38u)]
		public static void VarInvalidOpError([In] int ASourceType) {
			// CreateFmt builds an exception of the class given by the MetaClass instance,
			// formatting the resource text with the source type rendered by VarTypeAsText. The
			// returned exception is thrown here.
			throw EVariantError.CreateFmt(EVariantInvalidOpError.MetaClass.Instance, Borland.Delphi.Units.System.LoadResString(typeof(Borland.Vcl.Units.SysConst), "Borland.Vcl.SysConst:SVariantInvalidOpOn1"), new object [] {
			VarTypeAsText(ASourceType)
			});
		}
		
		[TMethod(38u)]
		public static void VarInvalidOpError([In] int ASourceType, [In] int ADestType) {
			// Two-type form of the invalid-operation error; both type codes are turned into text
			// before formatting.
			throw EVariantError.CreateFmt(EVariantInvalidOpError.MetaClass.Instance, Borland.Delphi.Units.System.LoadResString(typeof(Borland.Vcl.Units.SysConst), "Borland.Vcl.SysConst:SVariantInvalidOpOn2"), new object [] {
			    VarTypeAsText(ASourceType),
			    VarTypeAsText(ADestType)
			});
		}
		
		[TMethod(38u)]
		public static void VarInvalidOpError([In] string AOperation, [In] int ASourceType) {
			// Adds the operation name ahead of the type text, using a separate resource whose
			// placeholders fit these two arguments.
			throw EVariantError.CreateFmt(EVariantInvalidOpError.MetaClass.Instance, Borland.Delphi.Units.System.LoadResString(typeof(Borland.Vcl.Units.SysConst), "Borland.Vcl.SysConst:SVariantInvalidOpXOn1"), new object [] {
			    AOperation,
			    VarTypeAsText(ASourceType)
			});
		}
		
		[TMethod(38u)]
		public static void VarInvalidOpError([In] string AOperation, [In] int ASourceType, [In] int ADestType) {
			// Operation name plus source and destination type text fill the SVariantInvalidOpXOn2
			// format.
			throw EVariantError.CreateFmt(EVariantInvalidOpError.MetaClass.Instance, Borland.Delphi.Units.System.LoadResString(typeof(Borland.Vcl.Units.SysConst), "Borland.Vcl.SysConst:SVariantInvalidOpXOn2"), new object [] {
			    AOperation,
			    VarTypeAsText(ASourceType),
			    VarTypeAsText(ADestType)
			});
		}
		
		[TMethod(38u)]
		public static void VarInvalidNullOpError([In] string AOperation) {
			// Raised for an invalid operation on Null; only the operation name is formatted into
			// the message.
			throw EVariantError.CreateFmt(EVariantInvalidNullOpError.MetaClass.Instance, Borland.Delphi.Units.System.LoadResString(typeof(Borland.Vcl.Units.SysConst), "Borland.Vcl.SysConst:SInvalidVarNullOp"), new object [] {
			AOperation
			});
		}
		
		[TMethod(38u)]
		public static void VarInvalidInvokeError([In] string AMethod, [In] int ASourceType) {
			// The method name and the source type text fill the SVariantInvalidInvoke format.
			throw EVariantError.CreateFmt(EVariantInvalidInvokeError.MetaClass.Instance, Borland.Delphi.Units.System.LoadResString(typeof(Borland.Vcl.Units.SysConst), "Borland.Vcl.SysConst:SVariantInvalidInvoke"), new object [] {
			    AMethod,
			    VarTypeAsText(ASourceType)
			});
		}
		
		[TMethod(38u)]
		public static void VarInvalidInvokeError([In] string AMethod, [In] int ASourceType, [In] int ADestType) {
			// This overload loads the same SVariantInvalidInvoke resource as the two-argument
			// overload but passes it a third argument, the destination type text.
			throw EVariantError.CreateFmt(EVariantInvalidInvokeError.MetaClass.Instance, Borland.Delphi.Units.System.LoadResString(typeof(Borland.Vcl.Units.SysConst), "Borland.Vcl.SysConst:SVariantInvalidInvoke"), new object [] {
			    AMethod,
			    VarTypeAsText(ASourceType),
			    VarTypeAsText(ADestType)
			});
		}
		
		[TMethod(38u)]
		public static void VarInvalidArgError() {
			// Throws EVariantInvalidArgError with the unformatted SVarInvalid text.
			throw new EVariantInvalidArgError(Borland.Delphi.Units.System.LoadResString(typeof(Borland.Vcl.Units.SysConst), "Borland.Vcl.SysConst:SVarInvalid"));
		}
		
		[TMethod(38u)]
		public static void VarInvalidVarTypeError([In] int ASourceType) {
			// Unlike the other helpers, this one passes the raw integer type code rather than
			// VarTypeAsText, so the message shows the number.
			throw EVariantError.CreateFmt(EVariantInvalidVarTypeError.MetaClass.Instance, Borland.Delphi.Units.System.LoadResString(typeof(Borland.Vcl.Units.SysConst), "Borland.Vcl.SysConst:SVariantInvalidVarType"), new object [] {
			ASourceType
			});
		}
		
		[TMethod(38u)]
		public static void VarTypeCastError() {
			// Parameterless cast error with the fixed SInvalidVarCast message.
			throw new EVariantTypeCastError(Borland.Delphi.Units.System.LoadResString(typeof(Borland.Vcl.Units.SysConst), "Borland.Vcl.SysConst:SInvalidVarCast"));
		}
		
		[TMethod(38u)]
		public static void VarTypeCastError([In] int ASourceType) {
			// Cast error naming only the source type through VarTypeAsText.
			throw EVariantError.CreateFmt(EVariantTypeCastError.MetaClass.Instance, Borland.Delphi.Units.System.LoadResString(typeof(Borland.Vcl.Units.SysConst), "Borland.Vcl.SysConst:SVariantTypeCastOn"), new object [] {
			VarTypeAsText(ASourceType)
			});
		}
	}
	#endregion
}
