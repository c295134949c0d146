/*
 * Evaluates bitwise operators and comparisons on variant operands by converting both sides to one
 * representation and, when a conversion or the operation throws, retrying with the next
 * representation in a fixed chain. For and, or and xor the chain runs UInt32, UInt64, Int32,
 * Int64, then Boolean. Shifts follow the same integer order but stop after Int64. Comparisons run
 * from UInt32 or Int32 through the 64-bit type of the same signedness, then Decimal, Double and
 * finally String. The last link of every chain reports the failure through
 * UnhandledOperationException and returns Unassigned or false. A call that enters at any link runs
 * only the links after it.
 */
namespace Borland.Vcl
{
	using System;
	using System.Runtime.InteropServices;
	using Borland.Delphi;

	internal partial class VariantHelper : TClassHelperBase
	{
		/// <summary>
		/// Flips the bits of a value whose variant type code is already known. Only codes 17, 18
		/// and 19 get a width-specific complement; every other code goes straight to ceg. If a
		/// conversion throws, ceg is tried on the original value instead. The caught exception sits
		/// in System.CurrentException while that fallback runs and is cleared afterwards; the same pattern
		/// appears in every catch block below.
		/// </summary>
		[return: Variant()]
		static object NotByVarType([In, Variant()] object AValue, int AValueVarType)
		{
			object result = default(object);
			try
			{

				switch (AValueVarType)
				{
					case 17:
					// In C#, ~ widens the value to int, so the cast brings the result back to 8
					// unsigned bits. For example, 5 becomes 250.
					result = (byte)~ToByte(AValue);
					break;
					case 18:
					// The cast brings the widened int back to 16 bits, so 5 becomes 65530.
					result = (ushort)~ToUInt16(AValue);
					break;
					case 19:
					// ~ on a uint already stays uint, so no cast is needed here; 5 becomes
					// 4294967290.
					result = ~ToUInt32(AValue);
					break;
					default:
					result = ceg(AValue);
					break;
				}
			}
			catch (Exception ex)
			{
				var error = ex;
				Borland.Delphi.Units.System.CurrentException = error;
				result = ceg(AValue);
				Borland.Delphi.Units.System.CurrentException = null;
			}

			return result;
		}

		/// <summary>
		/// Last link of the and chain. &amp;&amp; short-circuits: when ALeft converts to false,
		/// ARight is never converted, so a right operand that cannot become Boolean raises nothing
		/// and the result is false.
		/// </summary>
		[return: Variant()]
		static object AndAsBoolean([In, Variant()] object ALeft, [In, Variant()] object ARight)
		{
			object result = default(object);
			try
			{
				result = (ToBoolean(ALeft) && ToBoolean(ARight));
			}
			catch (Exception ex)
			{
				Borland.Delphi.Units.System.CurrentException = ex;
				Exception e = ex;
				VariantHelper.UnhandledOperationException(e, "LogicalAnd", ALeft, ARight);
				// Once UnhandledOperationException returns, the caller gets an empty Unassigned
				// variant rather than a Boolean or an exception.
				result = Unassigned();
				Borland.Delphi.Units.System.CurrentException = null;
			}

			return result;
		}

		/// <summary>
		/// Signed 64-bit link. If either operand fails to convert, the pair is retried as Booleans,
		/// so the caller may get a boxed bool instead of an integer.
		/// </summary>
		[return: Variant()]
		static object AndAsInt64([In, Variant()] object ALeft, [In, Variant()] object ARight)
		{
			object result = default(object);
			try
			{
				// For 12 and 10 the result is 8, boxed as Int64.
				result = (Int64)(ToInt64(ALeft) & ToInt64(ARight));
			}
			catch (Exception ex)
			{
				var error = ex;
				Borland.Delphi.Units.System.CurrentException = error;
				result = AndAsBoolean(ALeft, ARight);
				Borland.Delphi.Units.System.CurrentException = null;
			}

			return result;
		}

		/// <summary>
		/// Signed 32-bit link. Its fallback widens to Int64 before leaving integers behind.
		/// </summary>
		[return: Variant()]
		static object AndAsInt32([In, Variant()] object ALeft, [In, Variant()] object ARight)
		{
			object result = default(object);
			try
			{
				result = (Int32)(ToInt32(ALeft) & ToInt32(ARight));
			}
			catch (Exception ex)
			{
				var error = ex;
				Borland.Delphi.Units.System.CurrentException = error;
				result = AndAsInt64(ALeft, ARight);
				Borland.Delphi.Units.System.CurrentException = null;
			}

			return result;
		}

		/// <summary>
		/// Unsigned 64-bit link. On failure it drops to Int32, not Int64, so the chain restarts
		/// with signed widths from the narrowest.
		/// </summary>
		[return: Variant()]
		static object AndAsUInt64([In, Variant()] object ALeft, [In, Variant()] object ARight)
		{
			object result = default(object);
			try
			{
				result = (UInt64)(ToUInt64(ALeft) & ToUInt64(ARight));
			}
			catch (Exception ex)
			{
				var error = ex;
				Borland.Delphi.Units.System.CurrentException = error;
				result = AndAsInt32(ALeft, ARight);
				Borland.Delphi.Units.System.CurrentException = null;
			}

			return result;
		}

		/// <summary>
		/// Entry of the and chain. For 12 and 10 the result is 8, boxed as UInt32. Because later
		/// links box other widths, a caller that inspects the boxed type must accept UInt32,
		/// UInt64, Int32, Int64 or bool.
		/// </summary>
		[return: Variant()]
		static object AndAsUInt32([In, Variant()] object ALeft, [In, Variant()] object ARight)
		{
			object result = default(object);
			try
			{
				result = (UInt32)(ToUInt32(ALeft) & ToUInt32(ARight));
			}
			catch (Exception ex)
			{
				var error = ex;
				Borland.Delphi.Units.System.CurrentException = error;
				result = AndAsUInt64(ALeft, ARight);
				Borland.Delphi.Units.System.CurrentException = null;
			}

			return result;
		}

		/// <summary>
		/// Last link of the or chain. || short-circuits: when ALeft converts to true, ARight is
		/// never converted and the result is true.
		/// </summary>
		[return: Variant()]
		static object OrAsBoolean([In, Variant()] object ALeft, [In, Variant()] object ARight)
		{
			object result = default(object);
			try
			{
				result = (ToBoolean(ALeft) || ToBoolean(ARight));
			}
			catch (Exception ex)
			{
				Borland.Delphi.Units.System.CurrentException = ex;
				Exception e = ex;
				VariantHelper.UnhandledOperationException(e, "LogicalOr", ALeft, ARight);
				result = Unassigned();
				Borland.Delphi.Units.System.CurrentException = null;
			}

			return result;
		}

		[return: Variant()]
		static object OrAsInt64([In, Variant()] object ALeft, [In, Variant()] object ARight)
		{
			object result = default(object);
			try
			{
				// 12 | 10 gives 14. A failure here moves on to the Boolean or.
				result = (Int64)(ToInt64(ALeft) | ToInt64(ARight));
			}
			catch (Exception ex)
			{
				var error = ex;
				Borland.Delphi.Units.System.CurrentException = error;
				result = OrAsBoolean(ALeft, ARight);
				Borland.Delphi.Units.System.CurrentException = null;
			}

			return result;
		}

		[return: Variant()]
		static object OrAsInt32([In, Variant()] object ALeft, [In, Variant()] object ARight)
		{
			object result = default(object);
			try
			{
				// A failure here moves on to the Int64 link.
				result = (Int32)(ToInt32(ALeft) | ToInt32(ARight));
			}
			catch (Exception ex)
			{
				var error = ex;
				Borland.Delphi.Units.System.CurrentException = error;
				result = OrAsInt64(ALeft, ARight);
				Borland.Delphi.Units.System.CurrentException = null;
			}

			return result;
		}

		[return: Variant()]
		static object OrAsUInt64([In, Variant()] object ALeft, [In, Variant()] object ARight)
		{
			object result = default(object);
			try
			{
				// On failure the chain continues at Int32, then Int64.
				result = (UInt64)(ToUInt64(ALeft) | ToUInt64(ARight));
			}
			catch (Exception ex)
			{
				var error = ex;
				Borland.Delphi.Units.System.CurrentException = error;
				result = OrAsInt32(ALeft, ARight);
				Borland.Delphi.Units.System.CurrentException = null;
			}

			return result;
		}

		/// <summary>
		/// Entry of the or chain: UInt32, then UInt64, Int32, Int64 and Boolean.
		/// </summary>
		[return: Variant()]
		static object OrAsUInt32([In, Variant()] object ALeft, [In, Variant()] object ARight)
		{
			object result = default(object);
			try
			{
				result = (UInt32)(ToUInt32(ALeft) | ToUInt32(ARight));
			}
			catch (Exception ex)
			{
				var error = ex;
				Borland.Delphi.Units.System.CurrentException = error;
				result = OrAsUInt64(ALeft, ARight);
				Borland.Delphi.Units.System.CurrentException = null;
			}

			return result;
		}

		/// <summary>
		/// Last link of the xor chain. Unlike the and and or links, ^ on two bools evaluates both
		/// sides, so both operands must convert; true xor true gives false.
		/// </summary>
		[return: Variant()]
		static object XorAsBoolean([In, Variant()] object ALeft, [In, Variant()] object ARight)
		{
			object result = default(object);
			try
			{
				result = ToBoolean(ALeft) ^ ToBoolean(ARight);
			}
			catch (Exception ex)
			{
				Borland.Delphi.Units.System.CurrentException = ex;
				Exception e = ex;
				VariantHelper.UnhandledOperationException(e, "LogicalXor", ALeft, ARight);
				result = Unassigned();
				Borland.Delphi.Units.System.CurrentException = null;
			}

			return result;
		}

		[return: Variant()]
		static object XorAsInt64([In, Variant()] object ALeft, [In, Variant()] object ARight)
		{
			object result = default(object);
			try
			{
				// 12 ^ 10 gives 6, boxed as Int64.
				result = (Int64)(ToInt64(ALeft) ^ ToInt64(ARight));
			}
			catch (Exception ex)
			{
				var error = ex;
				Borland.Delphi.Units.System.CurrentException = error;
				result = XorAsBoolean(ALeft, ARight);
				Borland.Delphi.Units.System.CurrentException = null;
			}

			return result;
		}

		[return: Variant()]
		static object XorAsInt32([In, Variant()] object ALeft, [In, Variant()] object ARight)
		{
			object result = default(object);
			try
			{
				// A failure here moves on to the Int64 link.
				result = (Int32)(ToInt32(ALeft) ^ ToInt32(ARight));
			}
			catch (Exception ex)
			{
				var error = ex;
				Borland.Delphi.Units.System.CurrentException = error;
				result = XorAsInt64(ALeft, ARight);
				Borland.Delphi.Units.System.CurrentException = null;
			}

			return result;
		}

		[return: Variant()]
		static object XorAsUInt64([In, Variant()] object ALeft, [In, Variant()] object ARight)
		{
			object result = default(object);
			try
			{
				// On failure the chain continues at Int32, then Int64, then Boolean.
				result = (UInt64)(ToUInt64(ALeft) ^ ToUInt64(ARight));
			}
			catch (Exception ex)
			{
				var error = ex;
				Borland.Delphi.Units.System.CurrentException = error;
				result = XorAsInt32(ALeft, ARight);
				Borland.Delphi.Units.System.CurrentException = null;
			}

			return result;
		}

		/// <summary>
		/// Entry of the xor chain, with the same width order as and and or.
		/// </summary>
		[return: Variant()]
		static object XorAsUInt32([In, Variant()] object ALeft, [In, Variant()] object ARight)
		{
			object result = default(object);
			try
			{
				result = (UInt32)(ToUInt32(ALeft) ^ ToUInt32(ARight));
			}
			catch (Exception ex)
			{
				var error = ex;
				Borland.Delphi.Units.System.CurrentException = error;
				result = XorAsUInt64(ALeft, ARight);
				Borland.Delphi.Units.System.CurrentException = null;
			}

			return result;
		}

		/// <summary>
		/// Last link of the left-shift chain. There is no Boolean step here, so a failure is
		/// reported and Unassigned is returned.
		/// </summary>
		[return: Variant()]
		static object LeftShiftAsInt64([In, Variant()] object ALeft, [In, Variant()] object ARight)
		{
			object result = default(object);
			try
			{
				// For a 64-bit value C# uses only the low six bits of the count, so a count of 65
				// shifts by 1 and a count of -1 shifts by 63. Bits pushed past bit 63 are dropped.
				result = (Int64)(ToInt64(ALeft) << ToInt32(ARight));
			}
			catch (Exception ex)
			{
				Borland.Delphi.Units.System.CurrentException = ex;
				Exception e = ex;
				VariantHelper.UnhandledOperationException(e, "LeftShift", ALeft, ARight);
				result = Unassigned();
				Borland.Delphi.Units.System.CurrentException = null;
			}

			return result;
		}

		[return: Variant()]
		static object LeftShiftAsInt32([In, Variant()] object ALeft, [In, Variant()] object ARight)
		{
			object result = default(object);
			try
			{
				// For Int32 only the low five bits of the count are used, so 1 << 33 gives 2, not
				// 0.
				result = (Int32)(ToInt32(ALeft) << ToInt32(ARight));
			}
			catch (Exception ex)
			{
				var error = ex;
				Borland.Delphi.Units.System.CurrentException = error;
				// A failure here retries the shift on Int64, where the count is masked to six bits
				// instead of five.
				result = LeftShiftAsInt64(ALeft, ARight);
				Borland.Delphi.Units.System.CurrentException = null;
			}

			return result;
		}

		[return: Variant()]
		static object LeftShiftAsUInt64([In, Variant()] object ALeft, [In, Variant()] object ARight)
		{
			object result = default(object);
			try
			{
				// The shift is done on UInt64 but the result is boxed as Int64, so this link hands
				// back the same boxed type as LeftShiftAsInt64.
				result = (Int64)((UInt64)(ToUInt64(ALeft)) << ToInt32(ARight));
			}
			catch (Exception ex)
			{
				var error = ex;
				Borland.Delphi.Units.System.CurrentException = error;
				// After a UInt64 failure the chain goes down to Int32 and then Int64.
				result = LeftShiftAsInt32(ALeft, ARight);
				Borland.Delphi.Units.System.CurrentException = null;
			}

			return result;
		}

		[return: Variant()]
		static object LeftShiftAsUInt32([In, Variant()] object ALeft, [In, Variant()] object ARight)
		{
			object result = default(object);
			try
			{
				// The count is masked to five bits, so 1u << 32 yields 1. Overflowing bits are
				// dropped and the result stays UInt32.
				result = (UInt32)(ToUInt32(ALeft) << ToInt32(ARight));
			}
			catch (Exception ex)
			{
				var error = ex;
				Borland.Delphi.Units.System.CurrentException = error;
				result = LeftShiftAsUInt64(ALeft, ARight);
				Borland.Delphi.Units.System.CurrentException = null;
			}

			return result;
		}

		/// <summary>
		/// Last link of the right-shift chain. A failure is reported and Unassigned is returned.
		/// </summary>
		[return: Variant()]
		static object RightShiftAsInt64([In, Variant()] object ALeft, [In, Variant()] object ARight)
		{
			object result = default(object);
			try
			{
				// Shifting the value as UInt64 fills the vacated high bits with zeros instead of
				// copies of the sign bit; the result is then cast back to Int64.
				result = (Int64)((UInt64)ToInt64(ALeft) >> ToInt32(ARight));
			}
			catch (Exception ex)
			{
				Borland.Delphi.Units.System.CurrentException = ex;
				Exception e = ex;
				VariantHelper.UnhandledOperationException(e, "RightShift", ALeft, ARight);
				result = Unassigned();
				Borland.Delphi.Units.System.CurrentException = null;
			}

			return result;
		}

		[return: Variant()]
		static object RightShiftAsInt32([In, Variant()] object ALeft, [In, Variant()] object ARight)
		{
			object result = default(object);
			try
			{
				// The round trip through UInt32 makes this a zero-filling shift on 32 bits. A
				// count of 32 or more is masked to its low five bits.
				result = (Int32)((UInt32)ToInt32(ALeft) >> ToInt32(ARight));
			}
			catch (Exception ex)
			{
				var error = ex;
				Borland.Delphi.Units.System.CurrentException = error;
				result = RightShiftAsInt64(ALeft, ARight);
				Borland.Delphi.Units.System.CurrentException = null;
			}

			return result;
		}

		[return: Variant()]
		static object RightShiftAsUInt64([In, Variant()] object ALeft, [In, Variant()] object ARight)
		{
			object result = default(object);
			try
			{
				// The unsigned value is shifted with zero fill and then boxed as Int64, the same
				// boxed type that the signed 64-bit link returns.
				result = (Int64)((UInt64)(ToUInt64(ALeft)) >> ToInt32(ARight));
			}
			catch (Exception ex)
			{
				var error = ex;
				Borland.Delphi.Units.System.CurrentException = error;
				result = RightShiftAsInt32(ALeft, ARight);
				Borland.Delphi.Units.System.CurrentException = null;
			}

			return result;
		}

		[return: Variant()]
		static object RightShiftAsUInt32([In, Variant()] object ALeft, [In, Variant()] object ARight)
		{
			object result = default(object);
			try
			{
				// uint shifts already fill with zeros, so 16 >> 2 gives 4 and the result stays
				// UInt32.
				result = (UInt32)(ToUInt32(ALeft) >> ToInt32(ARight));
			}
			catch (Exception ex)
			{
				var error = ex;
				Borland.Delphi.Units.System.CurrentException = error;
				// On failure the chain tries UInt64, then Int32, then Int64.
				result = RightShiftAsUInt64(ALeft, ARight);
				Borland.Delphi.Units.System.CurrentException = null;
			}

			return result;
		}

		/// <summary>
		/// Last link of the equality chain. Both operands are turned into strings and passed to
		/// fdl; only a result of zero counts as equal.
		/// </summary>
		static bool EqualAsString([In, Variant()] object ALeft, [In, Variant()] object ARight)
		{
			bool result = default(bool);
			try
			{
				result = (Borland.Delphi.Units.System.fdl(ToString(ALeft), ToString(ARight))) == 0;
			}
			catch (Exception ex)
			{
				Borland.Delphi.Units.System.CurrentException = ex;
				Exception e = ex;
				VariantHelper.UnhandledOperationException(e, "Equal", ALeft, ARight);
				// Operands that fail every link are reported and then treated as not equal.
				result = false;
				Borland.Delphi.Units.System.CurrentException = null;
			}

			return result;
		}

		/// <summary>
		/// If either operand converts to NaN, == is false, even when both sides are NaN.
		/// </summary>
		static bool EqualAsDouble([In, Variant()] object ALeft, [In, Variant()] object ARight)
		{
			bool result = default(bool);
			try
			{
				result = ToDouble(ALeft) == ToDouble(ARight);
			}
			catch (Exception ex)
			{
				var error = ex;
				Borland.Delphi.Units.System.CurrentException = error;
				// A failure here falls back to comparing the string forms.
				result = EqualAsString(ALeft, ARight);
				Borland.Delphi.Units.System.CurrentException = null;
			}

			return result;
		}

		static bool EqualAsDecimal([In, Variant()] object ALeft, [In, Variant()] object ARight)
		{
			bool result = default(bool);
			try
			{
				// decimal.Equals compares values regardless of scale, so 1.0 and 1.00 are equal.
				result = ToDecimal(ALeft).Equals(ToDecimal(ARight));
			}
			catch (Exception ex)
			{
				var error = ex;
				Borland.Delphi.Units.System.CurrentException = error;
				result = EqualAsDouble(ALeft, ARight);
				Borland.Delphi.Units.System.CurrentException = null;
			}

			return result;
		}

		/// <summary>
		/// On failure this link goes to Decimal before Double, so large integers are still compared
		/// exactly: as doubles 9007199254740992 and 9007199254740993 are equal, as decimals they
		/// differ.
		/// </summary>
		static bool EqualAsInt64([In, Variant()] object ALeft, [In, Variant()] object ARight)
		{
			bool result = default(bool);
			try
			{
				result = ToInt64(ALeft) == ToInt64(ARight);
			}
			catch (Exception ex)
			{
				var error = ex;
				Borland.Delphi.Units.System.CurrentException = error;
				result = EqualAsDecimal(ALeft, ARight);
				Borland.Delphi.Units.System.CurrentException = null;
			}

			return result;
		}

		/// <summary>
		/// Skips the signed links and goes straight to Decimal, which holds every UInt64 and Int64
		/// value exactly.
		/// </summary>
		static bool EqualAsUInt64([In, Variant()] object ALeft, [In, Variant()] object ARight)
		{
			bool result = default(bool);
			try
			{
				result = ToUInt64(ALeft) == ToUInt64(ARight);
			}
			catch (Exception ex)
			{
				var error = ex;
				Borland.Delphi.Units.System.CurrentException = error;
				result = EqualAsDecimal(ALeft, ARight);
				Borland.Delphi.Units.System.CurrentException = null;
			}

			return result;
		}

		/// <summary>
		/// Entry for signed operands: Int32, Int64, Decimal, Double, then String.
		/// </summary>
		static bool EqualAsInt32([In, Variant()] object ALeft, [In, Variant()] object ARight)
		{
			bool result = default(bool);
			try
			{
				result = ToInt32(ALeft) == ToInt32(ARight);
			}
			catch (Exception ex)
			{
				var error = ex;
				Borland.Delphi.Units.System.CurrentException = error;
				result = EqualAsInt64(ALeft, ARight);
				Borland.Delphi.Units.System.CurrentException = null;
			}

			return result;
		}

		/// <summary>
		/// Entry for unsigned operands: UInt32, UInt64, Decimal, Double, then String.
		/// </summary>
		static bool EqualAsUInt32([In, Variant()] object ALeft, [In, Variant()] object ARight)
		{
			bool result = default(bool);
			try
			{
				result = ToUInt32(ALeft) == ToUInt32(ARight);
			}
			catch (Exception ex)
			{
				var error = ex;
				Borland.Delphi.Units.System.CurrentException = error;
				result = EqualAsUInt64(ALeft, ARight);
				Borland.Delphi.Units.System.CurrentException = null;
			}

			return result;
		}

		/// <summary>
		/// A nonzero result from fdl means the string forms differ.
		/// </summary>
		static bool NotEqualAsString([In, Variant()] object ALeft, [In, Variant()] object ARight)
		{
			bool result = default(bool);
			try
			{
				result = (Borland.Delphi.Units.System.fdl(ToString(ALeft), ToString(ARight))) != 0;
			}
			catch (Exception ex)
			{
				Borland.Delphi.Units.System.CurrentException = ex;
				Exception e = ex;
				VariantHelper.UnhandledOperationException(e, "NotEqual", ALeft, ARight);
				// This link also returns false on failure, so for operands that fail every link,
				// Equal and NotEqual both answer false.
				result = false;
				Borland.Delphi.Units.System.CurrentException = null;
			}

			return result;
		}

		static bool NotEqualAsDouble([In, Variant()] object ALeft, [In, Variant()] object ARight)
		{
			bool result = default(bool);
			try
			{
				// A NaN operand makes != true here, whatever the other side is.
				result = ToDouble(ALeft) != ToDouble(ARight);
			}
			catch (Exception ex)
			{
				var error = ex;
				Borland.Delphi.Units.System.CurrentException = error;
				result = NotEqualAsString(ALeft, ARight);
				Borland.Delphi.Units.System.CurrentException = null;
			}

			return result;
		}

		static bool NotEqualAsDecimal([In, Variant()] object ALeft, [In, Variant()] object ARight)
		{
			bool result = default(bool);
			try
			{
				// Decimal comparison ignores scale, so 2.50 and 2.5 are not unequal.
				result = ToDecimal(ALeft) != ToDecimal(ARight);
			}
			catch (Exception ex)
			{
				var error = ex;
				Borland.Delphi.Units.System.CurrentException = error;
				result = NotEqualAsDouble(ALeft, ARight);
				Borland.Delphi.Units.System.CurrentException = null;
			}

			return result;
		}

		static bool NotEqualAsInt64([In, Variant()] object ALeft, [In, Variant()] object ARight)
		{
			bool result = default(bool);
			try
			{
				// On failure goes to Decimal, then Double, then String.
				result = ToInt64(ALeft) != ToInt64(ARight);
			}
			catch (Exception ex)
			{
				var error = ex;
				Borland.Delphi.Units.System.CurrentException = error;
				result = NotEqualAsDecimal(ALeft, ARight);
				Borland.Delphi.Units.System.CurrentException = null;
			}

			return result;
		}

		static bool NotEqualAsUInt64([In, Variant()] object ALeft, [In, Variant()] object ARight)
		{
			bool result = default(bool);
			try
			{
				// Like the equality chain, the unsigned 64-bit link skips the signed links and
				// goes to Decimal.
				result = ToUInt64(ALeft) != ToUInt64(ARight);
			}
			catch (Exception ex)
			{
				var error = ex;
				Borland.Delphi.Units.System.CurrentException = error;
				result = NotEqualAsDecimal(ALeft, ARight);
				Borland.Delphi.Units.System.CurrentException = null;
			}

			return result;
		}

		/// <summary>
		/// Entry for signed operands of the not-equal chain.
		/// </summary>
		static bool NotEqualAsInt32([In, Variant()] object ALeft, [In, Variant()] object ARight)
		{
			bool result = default(bool);
			try
			{
				result = ToInt32(ALeft) != ToInt32(ARight);
			}
			catch (Exception ex)
			{
				var error = ex;
				Borland.Delphi.Units.System.CurrentException = error;
				result = NotEqualAsInt64(ALeft, ARight);
				Borland.Delphi.Units.System.CurrentException = null;
			}

			return result;
		}

		/// <summary>
		/// Entry for unsigned operands of the not-equal chain.
		/// </summary>
		static bool NotEqualAsUInt32([In, Variant()] object ALeft, [In, Variant()] object ARight)
		{
			bool result = default(bool);
			try
			{
				result = ToUInt32(ALeft) != ToUInt32(ARight);
			}
			catch (Exception ex)
			{
				var error = ex;
				Borland.Delphi.Units.System.CurrentException = error;
				result = NotEqualAsUInt64(ALeft, ARight);
				Borland.Delphi.Units.System.CurrentException = null;
			}

			return result;
		}

		/// <summary>
		/// Last link of the less-than chain. A negative result from fdl means ALeft sorts before
		/// ARight.
		/// </summary>
		static bool LessThanAsString([In, Variant()] object ALeft, [In, Variant()] object ARight)
		{
			bool result = default(bool);
			try
			{
				result = (Borland.Delphi.Units.System.fdl(ToString(ALeft), ToString(ARight))) < 0;
			}
			catch (Exception ex)
			{
				Borland.Delphi.Units.System.CurrentException = ex;
				Exception e = ex;
				VariantHelper.UnhandledOperationException(e, "LessThan", ALeft, ARight);
				// Operands that fail every link are reported and then treated as not less.
				result = false;
				Borland.Delphi.Units.System.CurrentException = null;
			}

			return result;
		}

		static bool LessThanAsDouble([In, Variant()] object ALeft, [In, Variant()] object ARight)
		{
			bool result = default(bool);
			try
			{
				// Any NaN operand makes < false, so NaN is neither less nor greater than anything.
				result = ToDouble(ALeft) < ToDouble(ARight);
			}
			catch (Exception ex)
			{
				var error = ex;
				Borland.Delphi.Units.System.CurrentException = error;
				result = LessThanAsString(ALeft, ARight);
				Borland.Delphi.Units.System.CurrentException = null;
			}

			return result;
		}

		static bool LessThanAsDecimal([In, Variant()] object ALeft, [In, Variant()] object ARight)
		{
			bool result = default(bool);
			try
			{
				// Decimal comes before Double in the chain, so values with more digits than a
				// double keeps are ordered exactly.
				result = ToDecimal(ALeft) < ToDecimal(ARight);
			}
			catch (Exception ex)
			{
				var error = ex;
				Borland.Delphi.Units.System.CurrentException = error;
				result = LessThanAsDouble(ALeft, ARight);
				Borland.Delphi.Units.System.CurrentException = null;
			}

			return result;
		}

		static bool LessThanAsInt64([In, Variant()] object ALeft, [In, Variant()] object ARight)
		{
			bool result = default(bool);
			try
			{
				result = ToInt64(ALeft) < ToInt64(ARight);
			}
			catch (Exception ex)
			{
				var error = ex;
				Borland.Delphi.Units.System.CurrentException = error;
				// A failure here moves on to Decimal, Double and then String.
				result = LessThanAsDecimal(ALeft, ARight);
				Borland.Delphi.Units.System.CurrentException = null;
			}

			return result;
		}

		static bool LessThanAsUInt64([In, Variant()] object ALeft, [In, Variant()] object ARight)
		{
			bool result = default(bool);
			try
			{
				result = ToUInt64(ALeft) < ToUInt64(ARight);
			}
			catch (Exception ex)
			{
				var error = ex;
				Borland.Delphi.Units.System.CurrentException = error;
				// The unsigned 64-bit link goes straight to Decimal, skipping the signed links.
				result = LessThanAsDecimal(ALeft, ARight);
				Borland.Delphi.Units.System.CurrentException = null;
			}

			return result;
		}

		/// <summary>
		/// Entry for signed operands: Int32, Int64, Decimal, Double, then String.
		/// </summary>
		static bool LessThanAsInt32([In, Variant()] object ALeft, [In, Variant()] object ARight)
		{
			bool result = default(bool);
			try
			{
				result = ToInt32(ALeft) < ToInt32(ARight);
			}
			catch (Exception ex)
			{
				var error = ex;
				Borland.Delphi.Units.System.CurrentException = error;
				result = LessThanAsInt64(ALeft, ARight);
				Borland.Delphi.Units.System.CurrentException = null;
			}

			return result;
		}

		/// <summary>
		/// Entry for unsigned operands: UInt32, UInt64, Decimal, Double, then String.
		/// </summary>
		static bool LessThanAsUInt32([In, Variant()] object ALeft, [In, Variant()] object ARight)
		{
			bool result = default(bool);
			try
			{
				result = ToUInt32(ALeft) < ToUInt32(ARight);
			}
			catch (Exception ex)
			{
				var error = ex;
				Borland.Delphi.Units.System.CurrentException = error;
				result = LessThanAsUInt64(ALeft, ARight);
				Borland.Delphi.Units.System.CurrentException = null;
			}

			return result;
		}

		/// <summary>
		/// Last link of the less-than-or-equal chain. An fdl result of zero or below counts as
		/// true.
		/// </summary>
		static bool LessThanOrEqualAsString([In, Variant()] object ALeft, [In, Variant()] object ARight)
		{
			bool result = default(bool);
			try
			{
				result = (Borland.Delphi.Units.System.fdl(ToString(ALeft), ToString(ARight))) <= 0;
			}
			catch (Exception ex)
			{
				Borland.Delphi.Units.System.CurrentException = ex;
				Exception e = ex;
				VariantHelper.UnhandledOperationException(e, "LessThanOrEqual", ALeft, ARight);
				// After the failure is reported the answer is false, which is also what the
				// Greater-than chain returns on failure; the two results are then not complements.
				result = false;
				Borland.Delphi.Units.System.CurrentException = null;
			}

			return result;
		}

		static bool LessThanOrEqualAsDouble([In, Variant()] object ALeft, [In, Variant()] object ARight)
		{
			bool result = default(bool);
			try
			{
				// With a NaN operand <= is false as well, so this link is not simply the negation
				// of the greater-than link.
				result = ToDouble(ALeft) <= ToDouble(ARight);
			}
			catch (Exception ex)
			{
				var error = ex;
				Borland.Delphi.Units.System.CurrentException = error;
				result = LessThanOrEqualAsString(ALeft, ARight);
				Borland.Delphi.Units.System.CurrentException = null;
			}

			return result;
		}

		static bool LessThanOrEqualAsDecimal([In, Variant()] object ALeft, [In, Variant()] object ARight)
		{
			bool result = default(bool);
			try
			{
				// A failure here falls back to Double and then String.
				result = ToDecimal(ALeft) <= ToDecimal(ARight);
			}
			catch (Exception ex)
			{
				var error = ex;
				Borland.Delphi.Units.System.CurrentException = error;
				result = LessThanOrEqualAsDouble(ALeft, ARight);
				Borland.Delphi.Units.System.CurrentException = null;
			}

			return result;
		}

		static bool LessThanOrEqualAsInt64([In, Variant()] object ALeft, [In, Variant()] object ARight)
		{
			bool result = default(bool);
			try
			{
				result = ToInt64(ALeft) <= ToInt64(ARight);
			}
			catch (Exception ex)
			{
				var error = ex;
				Borland.Delphi.Units.System.CurrentException = error;
				// A failure here moves on to Decimal, Double and then String.
				result = LessThanOrEqualAsDecimal(ALeft, ARight);
				Borland.Delphi.Units.System.CurrentException = null;
			}

			return result;
		}

		static bool LessThanOrEqualAsUInt64([In, Variant()] object ALeft, [In, Variant()] object ARight)
		{
			bool result = default(bool);
			try
			{
				result = ToUInt64(ALeft) <= ToUInt64(ARight);
			}
			catch (Exception ex)
			{
				var error = ex;
				Borland.Delphi.Units.System.CurrentException = error;
				// The unsigned 64-bit link goes straight to Decimal.
				result = LessThanOrEqualAsDecimal(ALeft, ARight);
				Borland.Delphi.Units.System.CurrentException = null;
			}

			return result;
		}

		/// <summary>
		/// Entry for signed operands of the less-than-or-equal chain.
		/// </summary>
		static bool LessThanOrEqualAsInt32([In, Variant()] object ALeft, [In, Variant()] object ARight)
		{
			bool result = default(bool);
			try
			{
				result = ToInt32(ALeft) <= ToInt32(ARight);
			}
			catch (Exception ex)
			{
				var error = ex;
				Borland.Delphi.Units.System.CurrentException = error;
				result = LessThanOrEqualAsInt64(ALeft, ARight);
				Borland.Delphi.Units.System.CurrentException = null;
			}

			return result;
		}

		/// <summary>
		/// Entry for unsigned operands of the less-than-or-equal chain.
		/// </summary>
		static bool LessThanOrEqualAsUInt32([In, Variant()] object ALeft, [In, Variant()] object ARight)
		{
			bool result = default(bool);
			try
			{
				result = ToUInt32(ALeft) <= ToUInt32(ARight);
			}
			catch (Exception ex)
			{
				var error = ex;
				Borland.Delphi.Units.System.CurrentException = error;
				result = LessThanOrEqualAsUInt64(ALeft, ARight);
				Borland.Delphi.Units.System.CurrentException = null;
			}

			return result;
		}

		/// <summary>
		/// Last link of the greater-than chain. A positive result from fdl means ALeft sorts after
		/// ARight.
		/// </summary>
		static bool GreaterThanAsString([In, Variant()] object ALeft, [In, Variant()] object ARight)
		{
			bool result = default(bool);
			try
			{
				result = (Borland.Delphi.Units.System.fdl(ToString(ALeft), ToString(ARight))) > 0;
			}
			catch (Exception ex)
			{
				Borland.Delphi.Units.System.CurrentException = ex;
				Exception e = ex;
				VariantHelper.UnhandledOperationException(e, "GreaterThan", ALeft, ARight);
				// Operands that fail every link are reported and then treated as not greater.
				result = false;
				Borland.Delphi.Units.System.CurrentException = null;
			}

			return result;
		}

		static bool GreaterThanAsDouble([In, Variant()] object ALeft, [In, Variant()] object ARight)
		{
			bool result = default(bool);
			try
			{
				// Any NaN operand makes > false.
				result = ToDouble(ALeft) > ToDouble(ARight);
			}
			catch (Exception ex)
			{
				var error = ex;
				Borland.Delphi.Units.System.CurrentException = error;
				result = GreaterThanAsString(ALeft, ARight);
				Borland.Delphi.Units.System.CurrentException = null;
			}

			return result;
		}

		static bool GreaterThanAsDecimal([In, Variant()] object ALeft, [In, Variant()] object ARight)
		{
			bool result = default(bool);
			try
			{
				// A failure here falls back to Double and then String.
				result = ToDecimal(ALeft) > ToDecimal(ARight);
			}
			catch (Exception ex)
			{
				var error = ex;
				Borland.Delphi.Units.System.CurrentException = error;
				result = GreaterThanAsDouble(ALeft, ARight);
				Borland.Delphi.Units.System.CurrentException = null;
			}

			return result;
		}

		static bool GreaterThanAsInt64([In, Variant()] object ALeft, [In, Variant()] object ARight)
		{
			bool result = default(bool);
			try
			{
				// A failure here moves on to Decimal, Double and then String.
				result = ToInt64(ALeft) > ToInt64(ARight);
			}
			catch (Exception ex)
			{
				var error = ex;
				Borland.Delphi.Units.System.CurrentException = error;
				result = GreaterThanAsDecimal(ALeft, ARight);
				Borland.Delphi.Units.System.CurrentException = null;
			}

			return result;
		}

		static bool GreaterThanAsUInt64([In, Variant()] object ALeft, [In, Variant()] object ARight)
		{
			bool result = default(bool);
			try
			{
				// The unsigned 64-bit link goes straight to Decimal.
				result = ToUInt64(ALeft) > ToUInt64(ARight);
			}
			catch (Exception ex)
			{
				var error = ex;
				Borland.Delphi.Units.System.CurrentException = error;
				result = GreaterThanAsDecimal(ALeft, ARight);
				Borland.Delphi.Units.System.CurrentException = null;
			}

			return result;
		}

		/// <summary>
		/// Entry for signed operands: Int32, Int64, Decimal, Double, then String.
		/// </summary>
		static bool GreaterThanAsInt32([In, Variant()] object ALeft, [In, Variant()] object ARight)
		{
			bool result = default(bool);
			try
			{
				result = ToInt32(ALeft) > ToInt32(ARight);
			}
			catch (Exception ex)
			{
				var error = ex;
				Borland.Delphi.Units.System.CurrentException = error;
				result = GreaterThanAsInt64(ALeft, ARight);
				Borland.Delphi.Units.System.CurrentException = null;
			}

			return result;
		}

		/// <summary>
		/// Entry for unsigned operands: UInt32, UInt64, Decimal, Double, then String.
		/// </summary>
		static bool GreaterThanAsUInt32([In, Variant()] object ALeft, [In, Variant()] object ARight)
		{
			bool result = default(bool);
			try
			{
				result = ToUInt32(ALeft) > ToUInt32(ARight);
			}
			catch (Exception ex)
			{
				var error = ex;
				Borland.Delphi.Units.System.CurrentException = error;
				result = GreaterThanAsUInt64(ALeft, ARight);
				Borland.Delphi.Units.System.CurrentException = null;
			}

			return result;
		}

		/// <summary>
		/// Last link of the greater-than-or-equal chain. An fdl result of zero or above counts as
		/// true; failure is reported and gives false.
		/// </summary>
		static bool GreaterThanOrEqualAsString([In, Variant()] object ALeft, [In, Variant()] object ARight)
		{
			bool result = default(bool);
			try
			{
				result = (Borland.Delphi.Units.System.fdl(ToString(ALeft), ToString(ARight))) >= 0;
			}
			catch (Exception ex)
			{
				Borland.Delphi.Units.System.CurrentException = ex;
				Exception e = ex;
				VariantHelper.UnhandledOperationException(e, "GreaterThanOrEqual", ALeft, ARight);
				result = false;
				Borland.Delphi.Units.System.CurrentException = null;
			}

			return result;
		}

		static bool GreaterThanOrEqualAsDouble([In, Variant()] object ALeft, [In, Variant()] object ARight)
		{
			bool result = default(bool);
			try
			{
				// With a NaN operand >= is false, so it does not mirror less-than.
				result = ToDouble(ALeft) >= ToDouble(ARight);
			}
			catch (Exception ex)
			{
				var error = ex;
				Borland.Delphi.Units.System.CurrentException = error;
				result = GreaterThanOrEqualAsString(ALeft, ARight);
				Borland.Delphi.Units.System.CurrentException = null;
			}

			return result;
		}

		static bool GreaterThanOrEqualAsDecimal([In, Variant()] object ALeft, [In, Variant()] object ARight)
		{
			bool result = default(bool);
			try
			{
				// Decimal comparison keeps integer precision that a double would lose; a failure
				// falls back to Double.
				result = ToDecimal(ALeft) >= ToDecimal(ARight);
			}
			catch (Exception ex)
			{
				var error = ex;
				Borland.Delphi.Units.System.CurrentException = error;
				result = GreaterThanOrEqualAsDouble(ALeft, ARight);
				Borland.Delphi.Units.System.CurrentException = null;
			}

			return result;
		}

		/// <summary>
		/// Signed 64-bit link of the greater-than-or-equal chain. On failure it continues with
		/// Decimal, Double and then String.
		/// </summary>
		static bool GreaterThanOrEqualAsInt64([In, Variant()] object ALeft, [In, Variant()] object ARight)
		{
			bool result = default(bool);
			try
			{
				result = ToInt64(ALeft) >= ToInt64(ARight);
			}
			catch (Exception ex)
			{
				var error = ex;
				Borland.Delphi.Units.System.CurrentException = error;
				result = GreaterThanOrEqualAsDecimal(ALeft, ARight);
				Borland.Delphi.Units.System.CurrentException = null;
			}

			return result;
		}
	}
}
