/*
 * Wraps a DateTime in a struct that converts to and from OLE Automation date doubles (OADate), and
 * adds calendar decode and encode helpers, arithmetic and comparison operators, and the
 * IConvertible, IComparable and IFormattable conversions. Encoding always runs through
 * TryEncodeDateTime, which checks every field, including a year from 100 to 9999, before building
 * the DateTime; the Encode methods report a failed check through Units.System.ConvertError with a
 * resource message. Arithmetic between two values, and the numeric conversions, work on ToOADate
 * doubles, and CheckFinite guards the double results. Adding or subtracting a double or a TimeSpan
 * instead works on the DateTime itself. Every struct and class here that has a static constructor
 * forces Units.System's static constructor to run first.
 */
using System;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using System.Text;

namespace Borland.Delphi
{
    /// <summary>
    /// The only instance field is fValue, so assigning fValue fully assigns the struct; FromObject
    /// relies on that.
    /// </summary>
    [StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
    internal struct TDateTime : IFormattable, IComparable, IConvertible
    {
        /// <summary>
        /// The single stored value; every OADate view is computed from it when asked and is never
        /// cached.
        /// </summary>
        private DateTime fValue;
        /// <summary>
        /// These two bounds cover the same year range, 100 to 9999, that TryEncodeDateTime and
        /// DecodeDate enforce; MinValue and MaxValue return them.
        /// </summary>
        private static DateTime s_minDateInOADate;
        private static DateTime s_maxDateInOADate;

        static TDateTime()
        {
            // Forces the static constructor of Units.System to run first, because the error
            // helpers used below (fce, ConvertError, LoadTypeResString) live there.
            RuntimeHelpers.RunClassConstructor(typeof(Units.System).TypeHandle);
            s_minDateInOADate = new DateTime(100, 1, 1, 0, 0, 0, 0);
            s_maxDateInOADate = new DateTime(9999, 12, 31, 23, 59, 59, 999);
        }

        /// <summary>
        /// DateTime.FromOADate throws ArgumentException outside the OADate range; for non-negative
        /// input the whole part counts days from day zero and the fraction is the time, so 1.25 is
        /// 06:00 on the day after day zero.
        /// </summary>
        public TDateTime([In] double AValue)
        {
            fValue = DateTime.FromOADate(AValue);
        }

        /// <summary>
        /// Whole days only: 0 is day zero at midnight and 1 is midnight of the next day.
        /// </summary>
        public TDateTime([In] int ADays)
        {
            fValue = DateTime.FromOADate(ADays);
        }

        /// <summary>
        /// Calls the DateTime constructor directly, so only DateTime's own checks apply and years 1
        /// to 99 pass here although EncodeDateTime rejects them.
        /// </summary>
        public TDateTime([In] int AYear, [In] int AMonth, [In] int ADay, [In] int AHour, [In] int AMinute, [In] int ASecond, [In] int AMilliSecond)
        {
            fValue = new DateTime(AYear, AMonth, ADay, AHour, AMinute, ASecond, AMilliSecond);
        }

        /// <summary>
        /// NaN or infinity, such as the result of dividing by a value whose OADate is 0.0, becomes
        /// an OverflowException instead of being returned.
        /// </summary>
        private static double CheckFinite(double AValue)
        {
            if (double.IsNaN(AValue) || double.IsInfinity(AValue))
            {
                throw new OverflowException();
            }
            return AValue;
        }

        public override string ToString()
        {
            return fValue.ToString();
        }

        /// <summary>
        /// Each Parse overload fills the field of a default struct; this one uses the current
        /// culture, and a parse failure surfaces as DateTime.Parse's own exception.
        /// </summary>
        public static TDateTime Parse([In] string AValue)
        {
            TDateTime result = default;
            result.fValue = DateTime.Parse(AValue);
            return result;
        }

        public static TDateTime Parse([In] string AValue, IFormatProvider AProvider)
        {
            TDateTime result = default;
            result.fValue = DateTime.Parse(AValue, AProvider);
            return result;
        }

        public static TDateTime Parse([In] string AValue, IFormatProvider AProvider, System.Globalization.DateTimeStyles AStyle)
        {
            TDateTime result = default;
            result.fValue = DateTime.Parse(AValue, AProvider, AStyle);
            return result;
        }

        public int Year()
        {
            return fValue.Year;
        }

        public int Month()
        {
            return fValue.Month;
        }

        public int Day()
        {
            return fValue.Day;
        }

        public int Hour()
        {
            return fValue.Hour;
        }

        public int Minute()
        {
            return fValue.Minute;
        }

        public int Second()
        {
            return fValue.Second;
        }

        public int MilliSecond()
        {
            return fValue.Millisecond;
        }

        public int DayOfYear()
        {
            return fValue.DayOfYear;
        }

        /// <summary>
        /// DateTime numbers Sunday as 0, so adding one gives Sunday 1 through Saturday 7.
        /// </summary>
        public int DayOfWeek()
        {
            return Convert.ToInt32(fValue.DayOfWeek) + 1;
        }

        /// <summary>
        /// Keeps only the time of day and passes it to EncodeTime, which places it on OADate day
        /// zero, so the result's OADate is just the day fraction: 18:00 gives 0.75. The fixed
        /// statement pins fValue while its parts are read through the pointer.
        /// </summary>
        public unsafe TDateTime Time()
        {
            fixed (DateTime* ptr = &fValue)
            {
                int num = (*ptr).Hour;
                if (num < 0 || num > 65535)
                {
                    throw Units.System.fce();
                }
                ushort ahour = unchecked((ushort)num);
                int num2 = (*ptr).Minute;
                if (num2 < 0 || num2 > 65535)
                {
                    throw Units.System.fce();
                }
                ushort aminute = unchecked((ushort)num2);
                int num3 = (*ptr).Second;
                if (num3 < 0 || num3 > 65535)
                {
                    throw Units.System.fce();
                }
                ushort asecond = unchecked((ushort)num3);
                int num4 = (*ptr).Millisecond;
                if (num4 < 0 || num4 > 65535)
                {
                    throw Units.System.fce();
                }
                return EncodeTime(ahour, aminute, asecond, unchecked((ushort)num4));
            }
        }

        /// <summary>
        /// DateTime.Date gives midnight of the same day, so for non-negative OADates the fraction
        /// becomes zero.
        /// </summary>
        public TDateTime Date()
        {
            TDateTime result = default;
            result.fValue = fValue.Date;
            return result;
        }

        public static bool IsLeapYear(ushort AYear)
        {
            return DateTime.IsLeapYear(AYear);
        }

        /// <summary>
        /// DateTime.DaysInMonth throws ArgumentOutOfRangeException for a month outside 1 to 12, so
        /// callers must check the month before calling this.
        /// </summary>
        public static ushort DaysInMonth(ushort AYear, ushort AMonth)
        {
            int num = DateTime.DaysInMonth(AYear, AMonth);
            if (num < 0 || num > 65535)
            {
                throw Units.System.fce();
            }
            return unchecked((ushort)num);
        }

        public static TDateTime Now()
        {
            TDateTime result = default;
            result.fValue = DateTime.Now;
            return result;
        }

        /// <summary>
        /// Each helper reads the local clock anew through Now, so two calls in a row can straddle
        /// midnight.
        /// </summary>
        public static TDateTime TheDate()
        {
            TDateTime tDateTime = Now();
            return tDateTime.Date();
        }

        public static TDateTime TheTime()
        {
            TDateTime tDateTime = Now();
            return tDateTime.Time();
        }

        public static ushort TheYear()
        {
            TDateTime tDateTime = Now();
            int num = tDateTime.Year();
            if (num < 0 || num > 65535)
            {
                throw Units.System.fce();
            }
            return unchecked((ushort)num);
        }

        /// <summary>
        /// Drops the day of week and the leap-year flag that the five-argument overload returns.
        /// </summary>
        public static void DecodeDate([In] TDateTime AValue, out ushort AYear, out ushort AMonth, out ushort ADay)
        {
            DecodeDate(AValue, out AYear, out AMonth, out ADay, out var _);
        }

        /// <summary>
        /// Returns whether the year is a leap year. A DateTime year below 100 is outside the
        /// accepted range, so all four outputs become 0 and the result is false; a false result can
        /// therefore also mean a valid year that is not a leap year.
        /// </summary>
        public static bool DecodeDate([In] TDateTime AValue, out ushort AYear, out ushort AMonth, out ushort ADay, out ushort ADOW)
        {
            int num = AValue.Year();
            if (num < 0 || num > 65535)
            {
                throw Units.System.fce();
            }
            AYear = unchecked((ushort)num);
            bool result;
            if (AYear < 100 || AYear > 9999)
            {
                AYear = 0;
                AMonth = 0;
                ADay = 0;
                ADOW = 0;
                result = false;
            }
            else
            {
                int num2 = AValue.Month();
                if (num2 < 0 || num2 > 65535)
                {
                    throw Units.System.fce();
                }
                AMonth = unchecked((ushort)num2);
                int num3 = AValue.Day();
                if (num3 < 0 || num3 > 65535)
                {
                    throw Units.System.fce();
                }
                ADay = unchecked((ushort)num3);
                // Takes the value from DayOfWeek, so it runs from 1 for Sunday to 7 for Saturday.
                int num4 = AValue.DayOfWeek();
                if (num4 < 0 || num4 > 65535)
                {
                    throw Units.System.fce();
                }
                ADOW = unchecked((ushort)num4);
                result = IsLeapYear(AYear);
            }
            return result;
        }

        /// <summary>
        /// Unlike DecodeDate there is no range rejection here, because hour, minute, second and
        /// millisecond always come from a valid DateTime.
        /// </summary>
        public static void DecodeTime([In] TDateTime AValue, out ushort AHour, out ushort AMinute, out ushort ASecond, out ushort AMilliSecond)
        {
            int num = AValue.Hour();
            if (num < 0 || num > 65535)
            {
                throw Units.System.fce();
            }
            AHour = unchecked((ushort)num);
            int num2 = AValue.Minute();
            if (num2 < 0 || num2 > 65535)
            {
                throw Units.System.fce();
            }
            AMinute = unchecked((ushort)num2);
            int num3 = AValue.Second();
            if (num3 < 0 || num3 > 65535)
            {
                throw Units.System.fce();
            }
            ASecond = unchecked((ushort)num3);
            int num4 = AValue.MilliSecond();
            if (num4 < 0 || num4 > 65535)
            {
                throw Units.System.fce();
            }
            AMilliSecond = unchecked((ushort)num4);
        }

        /// <summary>
        /// For a year below 100 the date outputs come back as zeros while the time outputs are
        /// still filled.
        /// </summary>
        public static void DecodeDateTime([In] TDateTime AValue, out ushort AYear, out ushort AMonth, out ushort ADay, out ushort AHour, out ushort AMinute, out ushort ASecond, out ushort AMilliSecond)
        {
            DecodeDate(AValue, out AYear, out AMonth, out ADay);
            DecodeTime(AValue, out AHour, out AMinute, out ASecond, out AMilliSecond);
        }

        /// <summary>
        /// If TryEncodeDate fails, ConvertError gets the date-encode message; if that call returns,
        /// ADate is still the default value TryEncodeDateTime set.
        /// </summary>
        public static TDateTime EncodeDate(ushort AYear, ushort AMonth, ushort ADay)
        {
            if (!TryEncodeDate(AYear, AMonth, ADay, out TDateTime ADate))
            {
                Units.System.ConvertError(Units.System.LoadTypeResString(typeof(Units.System), "Borland.Delphi.System:SDateEncodeError"));
            }
            return ADate;
        }

        /// <summary>
        /// Same pattern as EncodeDate, with the time-encode message and the ATime that
        /// TryEncodeTime leaves.
        /// </summary>
        public static TDateTime EncodeTime(ushort AHour, ushort AMinute, ushort ASecond, ushort AMilliSecond)
        {
            if (!TryEncodeTime(AHour, AMinute, ASecond, AMilliSecond, out TDateTime ATime))
            {
                Units.System.ConvertError(Units.System.LoadTypeResString(typeof(Units.System), "Borland.Delphi.System:STimeEncodeError"));
            }
            return ATime;
        }

        public static TDateTime EncodeDateTime([In] ushort AYear, [In] ushort AMonth, [In] ushort ADay, [In] ushort AHour, [In] ushort AMinute, [In] ushort ASecond, [In] ushort AMilliSecond)
        {
            if (!TryEncodeDateTime(AYear, AMonth, ADay, AHour, AMinute, ASecond, AMilliSecond, out TDateTime AValue))
            {
                Units.System.ConvertError(Units.System.LoadTypeResString(typeof(Units.System), "Borland.Delphi.System:SDateTimeEncodeError"));
            }
            return AValue;
        }

        public static bool TryEncodeDate(ushort AYear, ushort AMonth, ushort ADay, out TDateTime ADate)
        {
            return TryEncodeDateTime(AYear, AMonth, ADay, 0, 0, 0, 0, out ADate);
        }

        public static bool TryEncodeTime(ushort AHour, ushort AMinute, ushort ASecond, ushort AMilliSecond, out TDateTime ATime)
        {
            // The fixed day is the day OADate 0.0 falls on, so the result carries only the time
            // and its OADate is the day fraction, e.g. 12:00 gives 0.5.
            return TryEncodeDateTime(1899, 12, 30, AHour, AMinute, ASecond, AMilliSecond, out ATime);
        }

        public static bool TryEncodeDateTime([In] ushort AYear, [In] ushort AMonth, [In] ushort ADay, [In] ushort AHour, [In] ushort AMinute, [In] ushort ASecond, [In] ushort AMilliSecond, out TDateTime AValue)
        {
            // AValue is set before the checks, so it holds the default value whenever false is
            // returned.
            AValue = default;
            int num;
            // The order of the || tests matters: DaysInMonth runs only after the year and month
            // tests pass, because it throws for month 0 or 13. For example, month 2, day 29 in a
            // non-leap year fails because DaysInMonth returns 28.
            if (AYear < 100 || AYear > 9999 || AMonth < 1 || AMonth > 12 || ADay < 1 || ADay > DaysInMonth(AYear, AMonth) || AHour > 23 || AMinute > 59 || ASecond > 59 || AMilliSecond > 999)
            {
                num = 0;
            }
            else
            {
                num = 1;
            }
            bool flag = num != 0;
            if (flag)
            {
                AValue.fValue = new DateTime(AYear, AMonth, ADay, AHour, AMinute, ASecond, AMilliSecond);
            }
            return flag;
        }

        /// <summary>
        /// Keeps this value's time and takes the new day; a day that is not valid goes down
        /// EncodeDateTime's error path.
        /// </summary>
        public TDateTime ReplaceDate(ushort AYear, ushort AMonth, ushort ADay)
        {
            DecodeTime(this, out var AHour, out var AMinute, out var ASecond, out var AMilliSecond);
            return EncodeDateTime(AYear, AMonth, ADay, AHour, AMinute, ASecond, AMilliSecond);
        }

        /// <summary>
        /// If ADate's year is below 100, DecodeDate yields zeros, and those fail EncodeDateTime's
        /// checks.
        /// </summary>
        public TDateTime ReplaceDate([In] TDateTime ADate)
        {
            DecodeDate(ADate, out var AYear, out var AMonth, out var ADay);
            return ReplaceDate(AYear, AMonth, ADay);
        }

        /// <summary>
        /// Keeps this value's day and takes the new time; if this value's year is below 100, the
        /// decoded zeros fail EncodeDateTime's checks.
        /// </summary>
        public TDateTime ReplaceTime(ushort AHour, ushort AMinute, ushort ASecond, ushort AMilliSecond)
        {
            DecodeDate(this, out var AYear, out var AMonth, out var ADay);
            return EncodeDateTime(AYear, AMonth, ADay, AHour, AMinute, ASecond, AMilliSecond);
        }

        public TDateTime ReplaceTime([In] TDateTime ATime)
        {
            DecodeTime(ATime, out var AHour, out var AMinute, out var ASecond, out var AMilliSecond);
            return ReplaceTime(AHour, AMinute, ASecond, AMilliSecond);
        }

        /// <summary>
        /// DateTime.AddMonths clamps to the end of the month, so day 31 plus one month into a
        /// 30-day month lands on day 30; a negative count moves backwards.
        /// </summary>
        public TDateTime AddMonth([DefaultParameterValue(1)] [In] int AMonths)
        {
            TDateTime result = default;
            result.fValue = fValue.AddMonths(AMonths);
            return result;
        }

        public static TDateTime MinValue()
        {
            TDateTime result = default;
            result.fValue = s_minDateInOADate;
            return result;
        }

        public static TDateTime MaxValue()
        {
            TDateTime result = default;
            result.fValue = s_maxDateInOADate;
            return result;
        }

        /// <summary>
        /// Same conversion as the double constructor, including its ArgumentException outside the
        /// OADate range.
        /// </summary>
        public static TDateTime FromOADate([In] double AValue)
        {
            TDateTime result = default;
            result.fValue = DateTime.FromOADate(AValue);
            return result;
        }

        public double ToOADate()
        {
            return fValue.ToOADate();
        }

        /// <summary>
        /// Reads eight bytes from index 0 in the machine's byte order, which is the order ToBytes
        /// writes, so a round trip holds on machines of the same endianness.
        /// </summary>
        public static TDateTime FromBytes([In] byte[] AValue)
        {
            return FromOADate(BitConverter.ToDouble(AValue, 0));
        }

        public static byte[] ToBytes([In] TDateTime AValue)
        {
            return BitConverter.GetBytes(AValue.ToOADate());
        }

        /// <summary>
        /// Exact-type tests run first, and only the last branch converts.
        /// </summary>
        public static TDateTime FromObject(object AObject)
        {
            TDateTime result;
            if (AObject is TDateTime)
            {
                // result starts unassigned, but because fValue is the only field, this assignment
                // alone makes the struct fully assigned.
                result.fValue = ((TDateTime)AObject).fValue;
            }
            else if (AObject is DateTime)
            {
                result = (TDateTime)(DateTime)AObject;
            }
            else if (AObject is double)
            {
                result = FromOADate((double)AObject);
            }
            else if (AObject is bool)
            {
                // true maps to OADate -1.0, one day before day zero, and false maps to 0.0, day
                // zero itself.
                result.fValue = (DateTime)(((bool)AObject) ? FromOADate(-1.0) : FromOADate(0.0));
            }
            else
            {
                // Anything else is first read as a number, so null becomes 0.0, which is day zero.
                // If that conversion throws, for example on a date string, the object's text is
                // parsed with the current culture.
                try
                {
                    result = FromOADate(Convert.ToDouble(AObject));
                }
                catch (Exception ex)
                {
                    // CurrentException holds the number-conversion failure while Parse runs and is
                    // cleared once Parse returns.
                    Units.System.CurrentException = ex;
                    result = Parse(Convert.ToString(AObject));
                    Units.System.CurrentException = null;
                }
            }
            return result;
        }

        [SpecialName]
        public static long op_Trunc([In] TDateTime AValue)
        {
            // Returns the long that Units.System.far gives for the OADate.
            return Units.System.far(AValue.ToOADate());
        }

        [SpecialName]
        public static long op_Round([In] TDateTime AValue)
        {
            // Math.Round uses banker's rounding by default, so an OADate of 2.5 gives 2 and 3.5
            // gives 4; the checked cast throws OverflowException outside the long range.
            return checked((long)Math.Round(AValue.ToOADate()));
        }

        /// <summary>
        /// Unary minus returns a plain double, not a TDateTime, so the result needs converting back
        /// before it can be used as a date.
        /// </summary>
        public static double operator -([In] TDateTime AValue)
        {
            return CheckFinite(0.0 - AValue.ToOADate());
        }

        public static double operator +([In] TDateTime AValue)
        {
            return AValue.ToOADate();
        }

        /// <summary>
        /// Adds the two OADates as numbers, e.g. 1.0 plus 0.5 gives 1.5; the result is a double,
        /// not a date.
        /// </summary>
        public static double operator +([In] TDateTime Left, [In] TDateTime Right)
        {
            return CheckFinite(Left.ToOADate() + Right.ToOADate());
        }

        public static TDateTime operator +([In] TDateTime Left, [In] double Right)
        {
            TDateTime result = default;
            // Works on the DateTime through TimeSpan.FromDays, so adding 0.5 moves the value
            // twelve hours; a result outside DateTime's range throws ArgumentOutOfRangeException.
            result.fValue = Left.fValue + TimeSpan.FromDays(Right);
            return result;
        }

        public static TDateTime operator +([In] TDateTime Left, [In] TimeSpan Right)
        {
            TDateTime result = default;
            result.fValue = Left.fValue + Right;
            return result;
        }

        public static double operator -([In] TDateTime Left, [In] TDateTime Right)
        {
            // Gives the distance as a double in days: two values twelve hours apart give 0.5.
            return CheckFinite(Left.ToOADate() - Right.ToOADate());
        }

        public static TDateTime operator -([In] TDateTime Left, [In] double Right)
        {
            TDateTime result = default;
            // Subtracts days through TimeSpan.FromDays, the mirror of adding a double, with the
            // same range exception.
            result.fValue = Left.fValue - TimeSpan.FromDays(Right);
            return result;
        }

        public static TDateTime operator -([In] TDateTime Left, [In] TimeSpan Right)
        {
            TDateTime result = default;
            result.fValue = Left.fValue - Right;
            return result;
        }

        /// <summary>
        /// The product and quotient operators multiply or divide OADate doubles; CheckFinite turns
        /// a quotient by an OADate of 0.0 into an OverflowException.
        /// </summary>
        public static double operator *([In] TDateTime Left, [In] TDateTime Right)
        {
            return CheckFinite(Left.ToOADate() * Right.ToOADate());
        }

        public static double operator *([In] TDateTime Left, [In] double Right)
        {
            return CheckFinite(Left.ToOADate() * Right);
        }

        public static double operator /([In] TDateTime Left, [In] TDateTime Right)
        {
            return CheckFinite(Left.ToOADate() / Right.ToOADate());
        }

        public static double operator /([In] TDateTime Left, [In] double Right)
        {
            return CheckFinite(Left.ToOADate() / Right);
        }

        public static bool operator ==([In] TDateTime Left, [In] TDateTime Right)
        {
            // Each comparison converts both sides to DateTime through the implicit operator and
            // compares those values.
            return (DateTime)Left == (DateTime)Right;
        }

        public static bool operator !=([In] TDateTime Left, [In] TDateTime Right)
        {
            return (DateTime)Left != (DateTime)Right;
        }

        public static bool operator <([In] TDateTime Left, [In] TDateTime Right)
        {
            return (DateTime)Left < (DateTime)Right;
        }

        public static bool operator <=([In] TDateTime Left, [In] TDateTime Right)
        {
            return (DateTime)Left <= (DateTime)Right;
        }

        public static bool operator >([In] TDateTime Left, [In] TDateTime Right)
        {
            return (DateTime)Left > (DateTime)Right;
        }

        public static bool operator >=([In] TDateTime Left, [In] TDateTime Right)
        {
            return (DateTime)Left >= (DateTime)Right;
        }

        public static implicit operator TDateTime([In] int AValue)
        {
            return FromOADate(AValue);
        }

        public static implicit operator TDateTime([In] long AValue)
        {
            // The long is widened to double before it passes through CheckFinite and FromOADate.
            return FromOADate(CheckFinite(AValue));
        }

        public static implicit operator TDateTime([In] [Extended] double AValue)
        {
            return FromOADate(AValue);
        }

        [return: Extended]
        public static implicit operator double([In] TDateTime AValue)
        {
            return AValue.ToOADate();
        }

        public static implicit operator TDateTime([In] DateTime aValue)
        {
            TDateTime result = default;
            result.fValue = aValue;
            return result;
        }

        public static implicit operator DateTime([In] TDateTime AValue)
        {
            return AValue.fValue;
        }

        public string ToString(string AFormat, IFormatProvider AProvider)
        {
            return fValue.ToString(AFormat, AProvider);
        }

        /// <summary>
        /// Tries in turn: an exact TDateTime, a DateTime, a conversion to DateTime, a numeric
        /// OADate, and finally the ConvertError path.
        /// </summary>
        public int CompareTo(object AValue)
        {
            int result;
            if (AValue is TDateTime)
            {
                ref DateTime reference = ref fValue;
                TDateTime tDateTime = (TDateTime)AValue;
                result = reference.CompareTo(tDateTime.fValue);
            }
            else if (AValue is DateTime)
            {
                // AValue is still boxed here, so the DateTime.CompareTo(object) overload is the
                // one that runs.
                result = fValue.CompareTo(AValue);
            }
            else
            {
                try
                {
                    try
                    {
                        // Convert.ToDateTime turns null into DateTime.MinValue and parses strings,
                        // so a date string is compared as a date here, not as a number.
                        result = fValue.CompareTo(Convert.ToDateTime(AValue));
                    }
                    catch (Exception ex)
                    {
                        Units.System.CurrentException = ex;
                        // Only when the DateTime conversion throws is the object read as an OADate
                        // number; a failure here moves on to the outer handler.
                        result = fValue.CompareTo(DateTime.FromOADate(Convert.ToDouble(AValue)));
                        Units.System.CurrentException = null;
                    }
                }
                catch (Exception ex2)
                {
                    Units.System.CurrentException = ex2;
                    // result is set to 0 after ConvertError, so if that call returns, the
                    // comparison reports the two values as equal.
                    Units.System.ConvertError(Units.System.LoadTypeResString(typeof(Units.System), "Borland.Delphi.System:SObjectToDateError"));
                    result = 0;
                    Units.System.CurrentException = null;
                }
            }
            return result;
        }

        public TypeCode GetTypeCode()
        {
            // Reports Object rather than DateTime as its type code.
            return TypeCode.Object;
        }

        public short ToInt16(IFormatProvider AProvider)
        {
            unchecked
            {
                // Adding 32768 moves the short range onto 0 to 65535 so one pair of tests covers
                // both ends: a value of 40000 gives 72768 and is rejected.
                long num = Units.System.far(ToOADate());
                if (num + 32768L < 0 || num + 32768L > 65535L)
                {
                    throw Units.System.fce();
                }
                return (short)num;
            }
        }

        public int ToInt32(IFormatProvider AProvider)
        {
            unchecked
            {
                // Uses the same offset check with 2147483648, which maps the int range onto 0 to
                // 4294967295.
                long num = Units.System.far(ToOADate());
                if (num + 2147483648L < 0 || num + 2147483648L > 4294967295L)
                {
                    throw Units.System.fce();
                }
                return (int)num;
            }
        }

        public float ToSingle(IFormatProvider AProvider)
        {
            // Narrowing to float is checked only for NaN and infinity, the same rule CheckFinite
            // applies to doubles.
            float num = (float)ToOADate();
            if (float.IsNaN(num) || float.IsInfinity(num))
            {
                throw new OverflowException();
            }
            return num;
        }

        public double ToDouble(IFormatProvider AProvider)
        {
            return ToOADate();
        }

        public DateTime ToDateTime(IFormatProvider AProvider)
        {
            return (DateTime)this;
        }

        public bool ToBoolean(IFormatProvider AProvider)
        {
            // Only an OADate of exactly 0.0, midnight of day zero, gives false.
            return ToOADate() != 0.0;
        }

        public decimal ToDecimal(IFormatProvider AProvider)
        {
            return Convert.ToDecimal(ToOADate());
        }

        public sbyte ToSByte(IFormatProvider AProvider)
        {
            unchecked
            {
                long num = Units.System.far(ToOADate());
                // The offset of 128 maps the sbyte range onto 0 to 255 for a single pair of tests.
                if (num + 128L < 0 || num + 128L > 255L)
                {
                    throw Units.System.fce();
                }
                return (sbyte)num;
            }
        }

        public byte ToByte(IFormatProvider AProvider)
        {
            // The range test runs before the checked cast, so out-of-range values go to
            // Units.System.fce rather than the cast's OverflowException.
            long num = Units.System.far(ToOADate());
            if (num < 0 || num > 255)
            {
                throw Units.System.fce();
            }
            return checked((byte)num);
        }

        public ushort ToUInt16(IFormatProvider AProvider)
        {
            long num = Units.System.far(ToOADate());
            if (num < 0 || num > 65535)
            {
                throw Units.System.fce();
            }
            return unchecked((ushort)num);
        }

        public uint ToUInt32(IFormatProvider AProvider)
        {
            checked
            {
                // The range test runs inside a checked context, so the cast that follows cannot
                // overflow once the test passes.
                long num = Units.System.far(ToOADate());
                if (num < 0 || num > 4294967295L)
                {
                    throw Units.System.fce();
                }
                return (uint)num;
            }
        }

        public long ToInt64(IFormatProvider AProvider)
        {
            // Returns far's long result directly, with no range test, since the return type is
            // already long.
            return Units.System.far(ToOADate());
        }

        public ulong ToUInt64(IFormatProvider AProvider)
        {
            // Unlike the other integer conversions, this goes through Convert.ToUInt64, which
            // rounds to the nearest even integer and throws OverflowException for values that
            // round below zero.
            return Convert.ToUInt64(ToOADate());
        }

        public string ToString(IFormatProvider AProvider)
        {
            return fValue.ToString(AProvider);
        }

        public char ToChar(IFormatProvider AProvider)
        {
            // Returns the first character of the text from the same provider; DateTime text is
            // never empty.
            return ToString(AProvider)[0];
        }

        public object ToType(Type AType, IFormatProvider AProvider)
        {
            object result;
            // Asking for TDateTime returns this value boxed, without conversion.
            if (object.Equals(AType, typeof(TDateTime)))
            {
                result = this;
            }
            else
            {
                switch (Type.GetTypeCode(AType))
                {
                    // Type.GetTypeCode returns Empty for a null type, so a null target yields day
                    // zero.
                    case TypeCode.Empty:
                        result = FromOADate(0.0);
                        break;
                    default:
                        result = ((IConvertible)fValue).ToType(AType, AProvider);
                        break;
                }
            }
            return result;
        }
    }

    /// <summary>
    /// Holds a Stream with two 16-bit words beside it; Auto layout lets the runtime choose the
    /// field order.
    /// </summary>
    [StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
    [ComVisible(false)]
    internal struct TFileRec
    {
        public Stream Stream;
        public ushort Mode;
        public ushort Flags;

        /// <summary>
        /// Forces Units.System's static constructor to run first, as TDateTime's static constructor
        /// does.
        /// </summary>
        static TFileRec()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Units.System).TypeHandle);
        }
    }

    /// <summary>
    /// Marked by TAlias as an alias of TDateTime; GetImplType uses new to hide the base's static
    /// method and names TDateTime as the type behind it.
    /// </summary>
    [TAlias(typeof(TDateTime))]
    internal class TDate : TUniqueTypeModifier
    {
        public new static Type GetImplType()
        {
            return typeof(TDateTime);
        }

        public TDate()
            : base()
        {
        }
    }

    /// <summary>
    /// Same alias pattern as TDate, also mapping to TDateTime through TAlias and GetImplType.
    /// </summary>
    [TAlias(typeof(TDateTime))]
    internal class TTime : TUniqueTypeModifier
    {
        public new static Type GetImplType()
        {
            return typeof(TDateTime);
        }

        public TTime()
            : base()
        {
        }
    }
}
