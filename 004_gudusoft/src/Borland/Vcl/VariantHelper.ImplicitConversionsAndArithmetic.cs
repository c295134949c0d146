using System;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Delphi.Units;
using Borland.Vcl;

namespace Borland.Vcl
{
	internal partial class VariantHelper : TClassHelperBase
	{
		/// <summary>
		/// Each implicit conversion delegates to the matching To* method. Failures and the handling
		/// of an unassigned value are whatever that method does.
		/// </summary>
		public static double ImplicitToDouble([In, Borland.Vcl.Variant] object value)
		{
			double implicit_Result = default(double);
			implicit_Result = VariantHelper.ToDouble(value);
			return implicit_Result;
		}

		public static DateTime ImplicitToDateTime([In, Borland.Vcl.Variant] object value)
		{
			DateTime implicit_Result = default(DateTime);
			implicit_Result = VariantHelper.ToDateTime(value);
			return implicit_Result;
		}

		public static string ImplicitToString([In, Borland.Vcl.Variant] object value)
		{
			string implicit_Result = default(string);
			implicit_Result = VariantHelper.ToString(value);
			return implicit_Result;
		}

		public static bool ImplicitToBoolean([In, Borland.Vcl.Variant] object value)
		{
			bool implicit_Result = default(bool);
			implicit_Result = VariantHelper.ToBoolean(value);
			return implicit_Result;
		}

		public static decimal ImplicitToDecimal([In, Borland.Vcl.Variant] object value)
		{
			decimal implicit_Result = default(decimal);
			implicit_Result = VariantHelper.ToDecimal(value);
			return implicit_Result;
		}

		public static sbyte ImplicitToSByte([In, Borland.Vcl.Variant] object value)
		{
			sbyte implicit_Result = default(sbyte);
			implicit_Result = VariantHelper.ToSByte(value);
			return implicit_Result;
		}

		public static byte ImplicitToByte([In, Borland.Vcl.Variant] object value)
		{
			byte implicit_Result = default(byte);
			implicit_Result = VariantHelper.ToByte(value);
			return implicit_Result;
		}

		public static ushort ImplicitToUInt16([In, Borland.Vcl.Variant] object value)
		{
			ushort implicit_Result = default(ushort);
			implicit_Result = VariantHelper.ToUInt16(value);
			return implicit_Result;
		}

		public static uint ImplicitToUInt32([In, Borland.Vcl.Variant] object value)
		{
			uint implicit_Result = default(uint);
			implicit_Result = VariantHelper.ToUInt32(value);
			return implicit_Result;
		}

		public static long ImplicitToInt64([In, Borland.Vcl.Variant] object value)
		{
			long implicit_Result = default(long);
			implicit_Result = VariantHelper.ToInt64(value);
			return implicit_Result;
		}

		public static ulong ImplicitToUInt64([In, Borland.Vcl.Variant] object value)
		{
			ulong implicit_Result = default(ulong);
			implicit_Result = VariantHelper.ToUInt64(value);
			return implicit_Result;
		}

		public static char ImplicitToChar([In, Borland.Vcl.Variant] object value)
		{
			char implicit_Result = default(char);
			implicit_Result = VariantHelper.ToChar(value);
			return implicit_Result;
		}

		public static Currency ImplicitToCurrency([In, Borland.Vcl.Variant] object value)
		{
			Currency implicit_Result = default(Currency);
			implicit_Result = VariantHelper.ToCurrency(value);
			return implicit_Result;
		}

		public static TDateTime ImplicitToTDateTime([In, Borland.Vcl.Variant] object value)
		{
			TDateTime implicit_Result = default(TDateTime);
			implicit_Result = VariantHelper.ToTDateTime(value);
			return implicit_Result;
		}

		[return: Borland.Delphi.Extended]
		public static double ImplicitToExtended([In, Borland.Vcl.Variant] object value)
		{
			double implicit_Result = default(double);
			implicit_Result = VariantHelper.ToDouble(value);
			return implicit_Result;
		}

		public static byte[] ImplicitToBytes([In, Borland.Vcl.Variant] object value)
		{
			byte[] implicit_Result = default(byte[]);
			implicit_Result = VariantHelper.ToBytes(value);
			return implicit_Result;
		}

		public static AnsiString ImplicitToAnsiString([In, Borland.Vcl.Variant] object value)
		{
			AnsiString implicit_Result = default(AnsiString);
			implicit_Result.Data = Borland.Delphi.Units.System.fem(VariantHelper.ToString(value));
			return implicit_Result;
		}

		public static WordBool ImplicitToWordBool([In, Borland.Vcl.Variant] object value)
		{
			WordBool implicit_Result = default(WordBool);
			// True becomes -(1) = -1, so every bit is set; false stays 0.
			implicit_Result = (WordBool)(- (VariantHelper.ToBoolean(value) ? 1 : 0));
			return implicit_Result;
		}

		public static LongBool ImplicitToLongBool([In, Borland.Vcl.Variant] object value)
		{
			LongBool implicit_Result = default(LongBool);
			// Same mapping as WordBool: true is -1, false is 0.
			implicit_Result = (LongBool)(- (VariantHelper.ToBoolean(value) ? 1 : 0));
			return implicit_Result;
		}

		public VariantHelper()
		{
		}

		public void PutElement([In] int[] indices, [In, Borland.Vcl.Variant] object value)
		{
			VariantHelper.set_Items(this.FInstance, indices, value);
		}

		[return: Borland.Vcl.Variant]
		public object GetElement([In] params int[] indices)
		{
			object GetElement_Result = default(object);
			GetElement_Result = VariantHelper.get_Items(this.FInstance, indices);
			return GetElement_Result;
		}

		[return: Borland.Vcl.Variant]
		private static object ConvertFromString([In, Borland.Vcl.Variant] object value, [In] Type systemType)
		{
			object ConvertFromString_Result = default(object);
			if (value is string)
			{
				VarTypeCastError(VarType(value), VarType(systemType));
				ConvertFromString_Result = Unassigned();
			}
			else
			{
				// This is a two-step copy, first to string and then from that string to
				// systemType. Nothing here catches, so a failed step propagates.
				ConvertFromString_Result = CopyAsSystemType(value, typeof(string), false);
				ConvertFromString_Result = CopyAsSystemType(ConvertFromString_Result, systemType, false);
			}

			return ConvertFromString_Result;
		}

		[return: Borland.Vcl.Variant]
		private static object ConvertFromRealOrString([In, Borland.Vcl.Variant] object value, [In] Type systemType)
		{
			object ConvertFromRealOrString_Result = default(object);
			if (value is double)
			{
				ConvertFromRealOrString_Result = ConvertFromString(value, systemType);
			}
			else
			{
				try
				{
					// Non-double values are tried through double first, and through string only if
					// that throws. A failure in ConvertFromString propagates to the caller.
					ConvertFromRealOrString_Result = CopyAsSystemType(value, typeof(double), false);
					ConvertFromRealOrString_Result = CopyAsSystemType(ConvertFromRealOrString_Result, systemType, false);
				}
				catch (Exception e)
				{
					// The caught exception is stored in CurrentException only while the fallback runs and is
					// reset to null afterward. Keep the set and the reset paired in every catch
					// block.
					Borland.Delphi.Units.System.CurrentException = e;
					ConvertFromRealOrString_Result = ConvertFromString(value, systemType);
					Borland.Delphi.Units.System.CurrentException = null;
				}
			}

			return ConvertFromRealOrString_Result;
		}

		[return: Borland.Vcl.Variant]
		private static object Negative_Extended([In, Borland.Vcl.Variant] object value)
		{
			object Negative_Extended_Result = default(object);
			try
			{
				// If the value cannot become a finite negated double, it is tried as a truth value
				// next. If that fails too, both attempts end in UnhandledOperationException with
				// the label "Negative".
				Negative_Extended_Result = op_Implicit(CheckFinite(- ToDouble(value)));
			}
			catch (Exception e)
			{
				Borland.Delphi.Units.System.CurrentException = e;
				try
				{
					Negative_Extended_Result = op_Implicit((byte)checked(- VariantHelper.BooleanAsInteger(ToBoolean(value))));
				}
				catch (Exception e2)
				{
					Borland.Delphi.Units.System.CurrentException = e2;
					Exception e_ = e2;
					VariantHelper.UnhandledOperationException(e_, "Negative", value);
					Negative_Extended_Result = Unassigned();
					Borland.Delphi.Units.System.CurrentException = null;
				}

				Borland.Delphi.Units.System.CurrentException = null;
			}

			return Negative_Extended_Result;
		}

		[return: Borland.Vcl.Variant]
		private static object Negative_SignedInt64([In, Borland.Vcl.Variant] object value)
		{
			object Negative_SignedInt64_Result = default(object);
			// Values above long.MaxValue cannot be negated as Int64, so they are negated as a
			// double. The result is a double even when it would fit in Int64.
			if (op_GreaterThan(value, op_Implicit(long.MaxValue)))
			{
				Negative_SignedInt64_Result = op_Implicit(CheckFinite(- ToDouble(value)));
			}
			else
			{
				Negative_SignedInt64_Result = op_Implicit(checked(- ToInt64(value)));
			}

			return Negative_SignedInt64_Result;
		}

		[return: Borland.Vcl.Variant]
		private static object Add_String([In, Borland.Vcl.Variant] object leftValue, [In, Borland.Vcl.Variant] object rightValue)
		{
			object Add_String_Result = default(object);
			try
			{
				Add_String_Result = op_Implicit(ToString(leftValue) + ToString(rightValue));
			}
			catch (Exception e)
			{
				Borland.Delphi.Units.System.CurrentException = e;
				Exception e_ = e;
				VariantHelper.UnhandledOperationException(e_, "Add", leftValue, rightValue);
				Add_String_Result = Unassigned();
				Borland.Delphi.Units.System.CurrentException = null;
			}

			return Add_String_Result;
		}

		[return: Borland.Vcl.Variant]
		private static object Add_Real([In, Borland.Vcl.Variant] object leftValue, [In, Borland.Vcl.Variant] object rightValue)
		{
			object Add_Real_Result = default(object);
			try
			{
				Add_Real_Result = op_Implicit(CheckFinite(ToDouble(leftValue) + ToDouble(rightValue)));
			}
			catch (Exception e)
			{
				Borland.Delphi.Units.System.CurrentException = e;
				Exception e_ = e;
				int leftVarType = VarType(leftValue);
				// If the double addition fails and either operand's VarType is 8 or 22, the
				// operands are joined as text by Add_String. Any other failure goes to
				// UnhandledOperationException.
				if (leftVarType == 8 || leftVarType == 22 || VarType(rightValue) == 8 || VarType(rightValue) == 22)
				{
					Add_Real_Result = Add_String(leftValue, rightValue);
				}
				else
				{
					VariantHelper.UnhandledOperationException(e_, "Add", leftValue, rightValue);
					// The Unassigned result is reached only if UnhandledOperationException returns
					// instead of throwing. The same applies to every catch block that ends this
					// way.
					Add_Real_Result = Unassigned();
				}

				Borland.Delphi.Units.System.CurrentException = null;
			}

			return Add_Real_Result;
		}

		[return: Borland.Vcl.Variant]
		private static object Add_Decimal([In, Borland.Vcl.Variant] object leftValue, [In, Borland.Vcl.Variant] object rightValue)
		{
			object Add_Decimal_Result = default(object);
			try
			{
				// Decimal + throws OverflowException beyond the decimal range, about 7.9e28. That
				// case, like a failed conversion, falls back to double addition.
				Add_Decimal_Result = op_Implicit(ToDecimal(leftValue) + ToDecimal(rightValue));
			}
			catch (Exception e)
			{
				Borland.Delphi.Units.System.CurrentException = e;
				Add_Decimal_Result = Add_Real(leftValue, rightValue);
				Borland.Delphi.Units.System.CurrentException = null;
			}

			return Add_Decimal_Result;
		}

		[return: Borland.Vcl.Variant]
		private static object Add_SignedInt64([In, Borland.Vcl.Variant] object leftValue, [In, Borland.Vcl.Variant] object rightValue)
		{
			object Add_SignedInt64_Result = default(object);
			try
			{
				Add_SignedInt64_Result = op_Implicit(checked(ToInt64(leftValue) + ToInt64(rightValue)));
			}
			catch (Exception e)
			{
				Borland.Delphi.Units.System.CurrentException = e;
				Add_SignedInt64_Result = Add_Decimal(leftValue, rightValue);
				Borland.Delphi.Units.System.CurrentException = null;
			}

			return Add_SignedInt64_Result;
		}

		[return: Borland.Vcl.Variant]
		private static object Add_UnsignedInt64([In, Borland.Vcl.Variant] object leftValue, [In, Borland.Vcl.Variant] object rightValue)
		{
			object Add_UnsignedInt64_Result = default(object);
			try
			{
				Add_UnsignedInt64_Result = op_Implicit(checked(ToUInt64(leftValue) + ToUInt64(rightValue)));
			}
			catch (Exception e)
			{
				Borland.Delphi.Units.System.CurrentException = e;
				Add_UnsignedInt64_Result = Add_Decimal(leftValue, rightValue);
				Borland.Delphi.Units.System.CurrentException = null;
			}

			return Add_UnsignedInt64_Result;
		}

		[return: Borland.Vcl.Variant]
		private static object Add_Int32([In, Borland.Vcl.Variant] object leftValue, [In, Borland.Vcl.Variant] object rightValue)
		{
			object Add_Int32_Result = default(object);
			try
			{
				// Example: int.MaxValue + 1 overflows under checked, and Add_SignedInt64 returns
				// 2147483648 as Int64.
				Add_Int32_Result = op_Implicit(checked(ToInt32(leftValue) + ToInt32(rightValue)));
			}
			catch (Exception e)
			{
				Borland.Delphi.Units.System.CurrentException = e;
				Add_Int32_Result = Add_SignedInt64(leftValue, rightValue);
				Borland.Delphi.Units.System.CurrentException = null;
			}

			return Add_Int32_Result;
		}

		[return: Borland.Vcl.Variant]
		private static object Add_UInt32([In, Borland.Vcl.Variant] object leftValue, [In, Borland.Vcl.Variant] object rightValue)
		{
			object Add_UInt32_Result = default(object);
			try
			{
				// Unsigned overflow widens to UInt64, then to decimal, then to double. Only the
				// last step can report an error.
				Add_UInt32_Result = op_Implicit(checked(ToUInt32(leftValue) + ToUInt32(rightValue)));
			}
			catch (Exception e)
			{
				Borland.Delphi.Units.System.CurrentException = e;
				Add_UInt32_Result = Add_UnsignedInt64(leftValue, rightValue);
				Borland.Delphi.Units.System.CurrentException = null;
			}

			return Add_UInt32_Result;
		}

		[return: Borland.Vcl.Variant]
		private static object Subtract_Real([In, Borland.Vcl.Variant] object leftValue, [In, Borland.Vcl.Variant] object rightValue)
		{
			object Subtract_Real_Result = default(object);
			try
			{
				Subtract_Real_Result = op_Implicit(CheckFinite(ToDouble(leftValue) - ToDouble(rightValue)));
			}
			catch (Exception e)
			{
				Borland.Delphi.Units.System.CurrentException = e;
				Exception e_ = e;
				VariantHelper.UnhandledOperationException(e_, "Subtract", leftValue, rightValue);
				Subtract_Real_Result = Unassigned();
				Borland.Delphi.Units.System.CurrentException = null;
			}

			return Subtract_Real_Result;
		}

		[return: Borland.Vcl.Variant]
		private static object Subtract_Decimal([In, Borland.Vcl.Variant] object leftValue, [In, Borland.Vcl.Variant] object rightValue)
		{
			object Subtract_Decimal_Result = default(object);
			try
			{
				Subtract_Decimal_Result = op_Implicit(ToDecimal(leftValue) - ToDecimal(rightValue));
			}
			catch (Exception e)
			{
				Borland.Delphi.Units.System.CurrentException = e;
				Subtract_Decimal_Result = Subtract_Real(leftValue, rightValue);
				Borland.Delphi.Units.System.CurrentException = null;
			}

			return Subtract_Decimal_Result;
		}

		[return: Borland.Vcl.Variant]
		private static object Subtract_SignedInt64([In, Borland.Vcl.Variant] object leftValue, [In, Borland.Vcl.Variant] object rightValue)
		{
			object Subtract_SignedInt64_Result = default(object);
			try
			{
				Subtract_SignedInt64_Result = op_Implicit(checked(ToInt64(leftValue) - ToInt64(rightValue)));
			}
			catch (Exception e)
			{
				Borland.Delphi.Units.System.CurrentException = e;
				Subtract_SignedInt64_Result = Subtract_Decimal(leftValue, rightValue);
				Borland.Delphi.Units.System.CurrentException = null;
			}

			return Subtract_SignedInt64_Result;
		}

		[return: Borland.Vcl.Variant]
		private static object Subtract_UnsignedInt64([In, Borland.Vcl.Variant] object leftValue, [In, Borland.Vcl.Variant] object rightValue)
		{
			object Subtract_UnsignedInt64_Result = default(object);
			try
			{
				Subtract_UnsignedInt64_Result = op_Implicit(checked(ToUInt64(leftValue) - ToUInt64(rightValue)));
			}
			catch (Exception e)
			{
				Borland.Delphi.Units.System.CurrentException = e;
				Subtract_UnsignedInt64_Result = Subtract_Decimal(leftValue, rightValue);
				Borland.Delphi.Units.System.CurrentException = null;
			}

			return Subtract_UnsignedInt64_Result;
		}

		[return: Borland.Vcl.Variant]
		private static object Subtract_Int32([In, Borland.Vcl.Variant] object leftValue, [In, Borland.Vcl.Variant] object rightValue)
		{
			object Subtract_Int32_Result = default(object);
			try
			{
				// Example: int.MinValue - 1 overflows Int32, and the Int64 step gives -2147483649.
				Subtract_Int32_Result = op_Implicit(checked(ToInt32(leftValue) - ToInt32(rightValue)));
			}
			catch (Exception e)
			{
				Borland.Delphi.Units.System.CurrentException = e;
				Subtract_Int32_Result = Subtract_SignedInt64(leftValue, rightValue);
				Borland.Delphi.Units.System.CurrentException = null;
			}

			return Subtract_Int32_Result;
		}

		[return: Borland.Vcl.Variant]
		private static object Subtract_UInt32([In, Borland.Vcl.Variant] object leftValue, [In, Borland.Vcl.Variant] object rightValue)
		{
			object Subtract_UInt32_Result = default(object);
			try
			{
				// Example: 1 - 2 overflows UInt32 and UInt64, then succeeds as decimal -1, so the
				// result type changes to decimal.
				Subtract_UInt32_Result = op_Implicit(checked(ToUInt32(leftValue) - ToUInt32(rightValue)));
			}
			catch (Exception e)
			{
				Borland.Delphi.Units.System.CurrentException = e;
				Subtract_UInt32_Result = Subtract_UnsignedInt64(leftValue, rightValue);
				Borland.Delphi.Units.System.CurrentException = null;
			}

			return Subtract_UInt32_Result;
		}

		[return: Borland.Vcl.Variant]
		private static object Multiply_Real([In, Borland.Vcl.Variant] object leftValue, [In, Borland.Vcl.Variant] object rightValue)
		{
			object Multiply_Real_Result = default(object);
			try
			{
				Multiply_Real_Result = op_Implicit(CheckFinite(ToDouble(leftValue) * ToDouble(rightValue)));
			}
			catch (Exception e)
			{
				Borland.Delphi.Units.System.CurrentException = e;
				Exception e_ = e;
				VariantHelper.UnhandledOperationException(e_, "Multiply", leftValue, rightValue);
				Multiply_Real_Result = Unassigned();
				Borland.Delphi.Units.System.CurrentException = null;
			}

			return Multiply_Real_Result;
		}

		[return: Borland.Vcl.Variant]
		private static object Multiply_Decimal([In, Borland.Vcl.Variant] object leftValue, [In, Borland.Vcl.Variant] object rightValue)
		{
			object Multiply_Decimal_Result = default(object);
			try
			{
				// A product beyond the decimal range goes on to double, where CheckFinite still
				// rejects infinity.
				Multiply_Decimal_Result = op_Implicit(ToDecimal(leftValue) * ToDecimal(rightValue));
			}
			catch (Exception e)
			{
				Borland.Delphi.Units.System.CurrentException = e;
				Multiply_Decimal_Result = Multiply_Real(leftValue, rightValue);
				Borland.Delphi.Units.System.CurrentException = null;
			}

			return Multiply_Decimal_Result;
		}

		[return: Borland.Vcl.Variant]
		private static object Multiply_SignedInt64([In, Borland.Vcl.Variant] object leftValue, [In, Borland.Vcl.Variant] object rightValue)
		{
			object Multiply_SignedInt64_Result = default(object);
			try
			{
				Multiply_SignedInt64_Result = op_Implicit(checked(ToInt64(leftValue) * ToInt64(rightValue)));
			}
			catch (Exception e)
			{
				Borland.Delphi.Units.System.CurrentException = e;
				Multiply_SignedInt64_Result = Multiply_Decimal(leftValue, rightValue);
				Borland.Delphi.Units.System.CurrentException = null;
			}

			return Multiply_SignedInt64_Result;
		}

		[return: Borland.Vcl.Variant]
		private static object Multiply_UnsignedInt64([In, Borland.Vcl.Variant] object leftValue, [In, Borland.Vcl.Variant] object rightValue)
		{
			object Multiply_UnsignedInt64_Result = default(object);
			try
			{
				Multiply_UnsignedInt64_Result = op_Implicit(checked(ToUInt64(leftValue) * ToUInt64(rightValue)));
			}
			catch (Exception e)
			{
				Borland.Delphi.Units.System.CurrentException = e;
				Multiply_UnsignedInt64_Result = Multiply_Decimal(leftValue, rightValue);
				Borland.Delphi.Units.System.CurrentException = null;
			}

			return Multiply_UnsignedInt64_Result;
		}

		[return: Borland.Vcl.Variant]
		private static object Multiply_Int32([In, Borland.Vcl.Variant] object leftValue, [In, Borland.Vcl.Variant] object rightValue)
		{
			object Multiply_Int32_Result = default(object);
			try
			{
				// Example: 65536 * 65536 = 4294967296 overflows Int32 and is retried as Int64.
				Multiply_Int32_Result = op_Implicit(checked(ToInt32(leftValue) * ToInt32(rightValue)));
			}
			catch (Exception e)
			{
				Borland.Delphi.Units.System.CurrentException = e;
				Multiply_Int32_Result = Multiply_SignedInt64(leftValue, rightValue);
				Borland.Delphi.Units.System.CurrentException = null;
			}

			return Multiply_Int32_Result;
		}

		[return: Borland.Vcl.Variant]
		private static object Multiply_UInt32([In, Borland.Vcl.Variant] object leftValue, [In, Borland.Vcl.Variant] object rightValue)
		{
			object Multiply_UInt32_Result = default(object);
			try
			{
				// Example: uint.MaxValue * 2 overflows UInt32, and the UInt64 step gives
				// 8589934590.
				Multiply_UInt32_Result = op_Implicit(checked(ToUInt32(leftValue) * ToUInt32(rightValue)));
			}
			catch (Exception e)
			{
				Borland.Delphi.Units.System.CurrentException = e;
				Multiply_UInt32_Result = Multiply_UnsignedInt64(leftValue, rightValue);
				Borland.Delphi.Units.System.CurrentException = null;
			}

			return Multiply_UInt32_Result;
		}

		[return: Borland.Vcl.Variant]
		private static object Divide_Real([In, Borland.Vcl.Variant] object leftValue, [In, Borland.Vcl.Variant] object rightValue)
		{
			object Divide_Real_Result = default(object);
			try
			{
				double rightValueDouble = ToDouble(rightValue);
				// Double division by zero does not throw; it gives infinity or NaN. This explicit
				// check makes a zero divisor raise the divide-by-zero error instead of an overflow
				// from CheckFinite.
				if (rightValueDouble == 0f)
				{
					VarDivideByZeroError();
				}
				Divide_Real_Result = op_Implicit(CheckFinite(ToDouble(leftValue) / rightValueDouble));
			}
			catch (Exception e)
			{
				Borland.Delphi.Units.System.CurrentException = e;
				Exception e_ = e;
				VariantHelper.UnhandledOperationException(e_, "Divide", leftValue, rightValue);
				Divide_Real_Result = Unassigned();
				Borland.Delphi.Units.System.CurrentException = null;
			}

			return Divide_Real_Result;
		}

		[return: Borland.Vcl.Variant]
		private static object Divide_Decimal([In, Borland.Vcl.Variant] object leftValue, [In, Borland.Vcl.Variant] object rightValue)
		{
			object Divide_Decimal_Result = default(object);
			try
			{
				// Decimal division by zero throws DivideByZeroException, which leads to
				// Divide_Real and its explicit zero check.
				Divide_Decimal_Result = op_Implicit(ToDecimal(leftValue) / ToDecimal(rightValue));
			}
			catch (Exception e)
			{
				Borland.Delphi.Units.System.CurrentException = e;
				Divide_Decimal_Result = Divide_Real(leftValue, rightValue);
				Borland.Delphi.Units.System.CurrentException = null;
			}

			return Divide_Decimal_Result;
		}

		[return: Borland.Vcl.Variant]
		private static object Divide_SignedInt64([In, Borland.Vcl.Variant] object leftValue, [In, Borland.Vcl.Variant] object rightValue)
		{
			object Divide_SignedInt64_Result = default(object);
			try
			{
				// Both sides are divided as doubles, so 7 / 2 gives 3.5, not 3. Values above 2^53
				// lose precision in the cast, e.g. 9007199254740993 becomes 9007199254740992. A
				// zero divisor gives infinity or NaN, CheckFinite throws, and the chain goes to
				// Divide_Decimal, which throws on zero, then to Divide_Real, which raises the
				// divide-by-zero error.
				Divide_SignedInt64_Result = op_Implicit(CheckFinite(CheckFinite((double)ToInt64(leftValue)) / CheckFinite((double)ToInt64(rightValue))));
			}
			catch (Exception e)
			{
				Borland.Delphi.Units.System.CurrentException = e;
				Divide_SignedInt64_Result = Divide_Decimal(leftValue, rightValue);
				Borland.Delphi.Units.System.CurrentException = null;
			}

			return Divide_SignedInt64_Result;
		}

		[return: Borland.Vcl.Variant]
		private static object Divide_UnsignedInt64([In, Borland.Vcl.Variant] object leftValue, [In, Borland.Vcl.Variant] object rightValue)
		{
			object Divide_UnsignedInt64_Result = default(object);
			try
			{
				Divide_UnsignedInt64_Result = op_Implicit(CheckFinite(CheckFinite((double)ToUInt64(leftValue)) / CheckFinite((double)ToUInt64(rightValue))));
			}
			catch (Exception e)
			{
				Borland.Delphi.Units.System.CurrentException = e;
				Divide_UnsignedInt64_Result = Divide_Decimal(leftValue, rightValue);
				Borland.Delphi.Units.System.CurrentException = null;
			}

			return Divide_UnsignedInt64_Result;
		}

		[return: Borland.Vcl.Variant]
		private static object Divide_Int32([In, Borland.Vcl.Variant] object leftValue, [In, Borland.Vcl.Variant] object rightValue)
		{
			object Divide_Int32_Result = default(object);
			try
			{
				// A zero divisor yields infinity or NaN here rather than an exception. The failure
				// then passes through the Int64, decimal and double steps before Divide_Real
				// reports it.
				Divide_Int32_Result = op_Implicit(CheckFinite((double)ToInt32(leftValue) / (double)ToInt32(rightValue)));
			}
			catch (Exception e)
			{
				Borland.Delphi.Units.System.CurrentException = e;
				Divide_Int32_Result = Divide_SignedInt64(leftValue, rightValue);
				Borland.Delphi.Units.System.CurrentException = null;
			}

			return Divide_Int32_Result;
		}

		[return: Borland.Vcl.Variant]
		private static object Divide_UInt32([In, Borland.Vcl.Variant] object leftValue, [In, Borland.Vcl.Variant] object rightValue)
		{
			object Divide_UInt32_Result = default(object);
			try
			{
				Divide_UInt32_Result = op_Implicit(CheckFinite((double)ToUInt32(leftValue) / (double)ToUInt32(rightValue)));
			}
			catch (Exception e)
			{
				Borland.Delphi.Units.System.CurrentException = e;
				Divide_UInt32_Result = Divide_UnsignedInt64(leftValue, rightValue);
				Borland.Delphi.Units.System.CurrentException = null;
			}

			return Divide_UInt32_Result;
		}

		[return: Borland.Vcl.Variant]
		private static object IntDivide_Real([In, Borland.Vcl.Variant] object leftValue, [In, Borland.Vcl.Variant] object rightValue)
		{
			object IntDivide_Real_Result = default(object);
			try
			{
				double rightValueDouble = ToDouble(rightValue);
				// The zero check must come before the division because a double quotient by zero
				// does not throw.
				if (rightValueDouble == 0f)
				{
					VarDivideByZeroError();
				}
				IntDivide_Real_Result = op_Implicit(Borland.Delphi.Units.System.far(ToDouble(leftValue) / rightValueDouble));
			}
			catch (Exception e)
			{
				Borland.Delphi.Units.System.CurrentException = e;
				Exception e_ = e;
				VariantHelper.UnhandledOperationException(e_, "IntDivide", leftValue, rightValue);
				IntDivide_Real_Result = Unassigned();
				Borland.Delphi.Units.System.CurrentException = null;
			}

			return IntDivide_Real_Result;
		}

		[return: Borland.Vcl.Variant]
		private static object IntDivide_Decimal([In, Borland.Vcl.Variant] object leftValue, [In, Borland.Vcl.Variant] object rightValue)
		{
			object IntDivide_Decimal_Result = default(object);
			try
			{
				// decimal.Truncate rounds toward zero, so -7 / 2 = -3.5 gives -3, the same as the
				// integer paths.
				IntDivide_Decimal_Result = op_Implicit(decimal.Truncate(ToDecimal(leftValue) / ToDecimal(rightValue)));
			}
			catch (Exception e)
			{
				Borland.Delphi.Units.System.CurrentException = e;
				IntDivide_Decimal_Result = IntDivide_Real(leftValue, rightValue);
				Borland.Delphi.Units.System.CurrentException = null;
			}

			return IntDivide_Decimal_Result;
		}

		[return: Borland.Vcl.Variant]
		private static object IntDivide_SignedInt64([In, Borland.Vcl.Variant] object leftValue, [In, Borland.Vcl.Variant] object rightValue)
		{
			object IntDivide_SignedInt64_Result = default(object);
			try
			{
				IntDivide_SignedInt64_Result = op_Implicit(ToInt64(leftValue) / ToInt64(rightValue));
			}
			catch (Exception e)
			{
				Borland.Delphi.Units.System.CurrentException = e;
				IntDivide_SignedInt64_Result = IntDivide_Decimal(leftValue, rightValue);
				Borland.Delphi.Units.System.CurrentException = null;
			}

			return IntDivide_SignedInt64_Result;
		}

		[return: Borland.Vcl.Variant]
		private static object IntDivide_UnsignedInt64([In, Borland.Vcl.Variant] object leftValue, [In, Borland.Vcl.Variant] object rightValue)
		{
			object IntDivide_UnsignedInt64_Result = default(object);
			try
			{
				// Failure here, including a zero divisor, skips the signed Int64 step and goes
				// straight to decimal.
				IntDivide_UnsignedInt64_Result = op_Implicit(ToUInt64(leftValue) / ToUInt64(rightValue));
			}
			catch (Exception e)
			{
				Borland.Delphi.Units.System.CurrentException = e;
				IntDivide_UnsignedInt64_Result = IntDivide_Decimal(leftValue, rightValue);
				Borland.Delphi.Units.System.CurrentException = null;
			}

			return IntDivide_UnsignedInt64_Result;
		}

		[return: Borland.Vcl.Variant]
		private static object IntDivide_Int32([In, Borland.Vcl.Variant] object leftValue, [In, Borland.Vcl.Variant] object rightValue)
		{
			object IntDivide_Int32_Result = default(object);
			try
			{
				// int.MinValue / -1 throws OverflowException, and the Int64 step then returns
				// 2147483648. A zero divisor throws DivideByZeroException at every integer and
				// decimal step and is reported only by IntDivide_Real.
				IntDivide_Int32_Result = op_Implicit(ToInt32(leftValue) / ToInt32(rightValue));
			}
			catch (Exception e)
			{
				Borland.Delphi.Units.System.CurrentException = e;
				IntDivide_Int32_Result = IntDivide_SignedInt64(leftValue, rightValue);
				Borland.Delphi.Units.System.CurrentException = null;
			}

			return IntDivide_Int32_Result;
		}

		[return: Borland.Vcl.Variant]
		private static object IntDivide_UInt32([In, Borland.Vcl.Variant] object leftValue, [In, Borland.Vcl.Variant] object rightValue)
		{
			object IntDivide_UInt32_Result = default(object);
			try
			{
				IntDivide_UInt32_Result = op_Implicit(ToUInt32(leftValue) / ToUInt32(rightValue));
			}
			catch (Exception e)
			{
				Borland.Delphi.Units.System.CurrentException = e;
				IntDivide_UInt32_Result = IntDivide_UnsignedInt64(leftValue, rightValue);
				Borland.Delphi.Units.System.CurrentException = null;
			}

			return IntDivide_UInt32_Result;
		}

		[return: Borland.Vcl.Variant]
		private static object Modulus_Real([In, Borland.Vcl.Variant] object leftValue, [In, Borland.Vcl.Variant] object rightValue)
		{
			object Modulus_Real_Result = default(object);
			try
			{
				double rightValueDouble = ToDouble(rightValue);
				if (rightValueDouble == 0f)
				{
					VarDivideByZeroError();
				}
				// Math.IEEERemainder rounds the quotient to the nearest integer, not toward zero,
				// so its result can differ in sign from the C# % used by the integer and decimal
				// paths. Example: IEEERemainder(5, 3) is 5 - 3*2 = -1, while 5 % 3 is 2.
				Modulus_Real_Result = op_Implicit(Math.IEEERemainder(ToDouble(leftValue), rightValueDouble));
			}
			catch (Exception e)
			{
				Borland.Delphi.Units.System.CurrentException = e;
				Exception e_ = e;
				VariantHelper.UnhandledOperationException(e_, "IntDivide", leftValue, rightValue);
				Modulus_Real_Result = Unassigned();
				Borland.Delphi.Units.System.CurrentException = null;
			}

			return Modulus_Real_Result;
		}

		[return: Borland.Vcl.Variant]
		private static object Modulus_Decimal([In, Borland.Vcl.Variant] object leftValue, [In, Borland.Vcl.Variant] object rightValue)
		{
			object Modulus_Decimal_Result = default(object);
			try
			{
				Modulus_Decimal_Result = op_Implicit(ToDecimal(leftValue) % ToDecimal(rightValue));
			}
			catch (Exception e)
			{
				Borland.Delphi.Units.System.CurrentException = e;
				Modulus_Decimal_Result = Modulus_Real(leftValue, rightValue);
				Borland.Delphi.Units.System.CurrentException = null;
			}

			return Modulus_Decimal_Result;
		}

		[return: Borland.Vcl.Variant]
		private static object Modulus_SignedInt64([In, Borland.Vcl.Variant] object leftValue, [In, Borland.Vcl.Variant] object rightValue)
		{
			object Modulus_SignedInt64_Result = default(object);
			try
			{
				// long.MinValue % -1 also throws, which sends the operation on to the decimal
				// path.
				Modulus_SignedInt64_Result = op_Implicit(ToInt64(leftValue) % ToInt64(rightValue));
			}
			catch (Exception e)
			{
				Borland.Delphi.Units.System.CurrentException = e;
				Modulus_SignedInt64_Result = Modulus_Decimal(leftValue, rightValue);
				Borland.Delphi.Units.System.CurrentException = null;
			}

			return Modulus_SignedInt64_Result;
		}

		[return: Borland.Vcl.Variant]
		private static object Modulus_UnsignedInt64([In, Borland.Vcl.Variant] object leftValue, [In, Borland.Vcl.Variant] object rightValue)
		{
			object Modulus_UnsignedInt64_Result = default(object);
			try
			{
				Modulus_UnsignedInt64_Result = op_Implicit(ToUInt64(leftValue) % ToUInt64(rightValue));
			}
			catch (Exception e)
			{
				Borland.Delphi.Units.System.CurrentException = e;
				Modulus_UnsignedInt64_Result = Modulus_Decimal(leftValue, rightValue);
				Borland.Delphi.Units.System.CurrentException = null;
			}

			return Modulus_UnsignedInt64_Result;
		}

		[return: Borland.Vcl.Variant]
		private static object Modulus_Int32([In, Borland.Vcl.Variant] object leftValue, [In, Borland.Vcl.Variant] object rightValue)
		{
			object Modulus_Int32_Result = default(object);
			try
			{
				// int.MinValue % -1 throws OverflowException in .NET, and the Int64 step then
				// returns 0. A zero divisor falls through to Modulus_Real, and the result there
				// uses IEEERemainder semantics.
				Modulus_Int32_Result = op_Implicit(ToInt32(leftValue) % ToInt32(rightValue));
			}
			catch (Exception e)
			{
				Borland.Delphi.Units.System.CurrentException = e;
				Modulus_Int32_Result = Modulus_SignedInt64(leftValue, rightValue);
				Borland.Delphi.Units.System.CurrentException = null;
			}

			return Modulus_Int32_Result;
		}

		[return: Borland.Vcl.Variant]
		private static object Modulus_UInt32([In, Borland.Vcl.Variant] object leftValue, [In, Borland.Vcl.Variant] object rightValue)
		{
			object Modulus_UInt32_Result = default(object);
			try
			{
				Modulus_UInt32_Result = op_Implicit(ToUInt32(leftValue) % ToUInt32(rightValue));
			}
			catch (Exception e)
			{
				Borland.Delphi.Units.System.CurrentException = e;
				Modulus_UInt32_Result = Modulus_UnsignedInt64(leftValue, rightValue);
				Borland.Delphi.Units.System.CurrentException = null;
			}

			return Modulus_UInt32_Result;
		}

		[return: Borland.Vcl.Variant]
		private static object LogicalNot_Boolean([In, Borland.Vcl.Variant] object value)
		{
			object LogicalNot_Boolean_Result = default(object);
			try
			{
				LogicalNot_Boolean_Result = op_Implicit(! ToBoolean(value));
			}
			catch (Exception e)
			{
				Borland.Delphi.Units.System.CurrentException = e;
				Exception e_ = e;
				VariantHelper.UnhandledOperationException(e_, "LogicalNot", value);
				LogicalNot_Boolean_Result = Unassigned();
				Borland.Delphi.Units.System.CurrentException = null;
			}

			return LogicalNot_Boolean_Result;
		}

		[return: Borland.Vcl.Variant]
		private static object LogicalNot_Int64([In, Borland.Vcl.Variant] object value)
		{
			object LogicalNot_Int64_Result = default(object);
			try
			{
				// If the value does not convert to Int64, it is negated as a truth value instead
				// of bitwise.
				LogicalNot_Int64_Result = op_Implicit(~ ToInt64(value));
			}
			catch (Exception e)
			{
				Borland.Delphi.Units.System.CurrentException = e;
				LogicalNot_Int64_Result = VariantHelper.LogicalNot_Boolean(value);
				Borland.Delphi.Units.System.CurrentException = null;
			}

			return LogicalNot_Int64_Result;
		}

		[return: Borland.Vcl.Variant]
		private static object LogicalNot_Int32([In, Borland.Vcl.Variant] object value, int valueVarType)
		{
			object LogicalNot_Int32_Result = default(object);
			try
			{
				// The case branches keep the result in the operand's own width. Any other VarType,
				// or a failure in a branch, goes to the Int64 complement.
				switch (valueVarType)
				{
					case 2:
						// ~ on a short yields an int, so the cast narrows it back. Example: NOT 5
						// as short is -6.
						LogicalNot_Int32_Result = op_Implicit((short)~ ToInt16(value));
						break;
					case 3:
						LogicalNot_Int32_Result = op_Implicit(~ ToInt32(value));
						break;
					case 16:
						LogicalNot_Int32_Result = op_Implicit((sbyte)~ ToSByte(value));
						break;
					default:
						LogicalNot_Int32_Result = LogicalNot_Int64(value);
						break;
				}
			}
			catch (Exception e)
			{
				Borland.Delphi.Units.System.CurrentException = e;
				LogicalNot_Int32_Result = LogicalNot_Int64(value);
				Borland.Delphi.Units.System.CurrentException = null;
			}

			return LogicalNot_Int32_Result;
		}

		[return: Borland.Vcl.Variant]
		private static object LogicalNot_UInt64([In, Borland.Vcl.Variant] object value)
		{
			object LogicalNot_UInt64_Result = default(object);
			try
			{
				// Example: NOT 0 as UInt64 is 18446744073709551615. If that conversion fails, the
				// Int64 path is tried, and after it the boolean path.
				LogicalNot_UInt64_Result = op_Implicit(~ ToUInt64(value));
			}
			catch (Exception e)
			{
				Borland.Delphi.Units.System.CurrentException = e;
				LogicalNot_UInt64_Result = VariantHelper.LogicalNot_Int64(value);
				Borland.Delphi.Units.System.CurrentException = null;
			}

			return LogicalNot_UInt64_Result;
		}

		private static double CheckFinite(double value)
		{
			// Turns NaN and infinity into OverflowException, so the fallback chains treat a
			// non-finite double the same way as integer overflow. Example: 1e308 * 10 is Infinity
			// and throws here.
			if (double.IsNaN(value) || double.IsInfinity(value))
			{
				throw new OverflowException();
			}
			return value;
		}
	}
}
