/*
 * Static runtime helpers built on .NET. They cover string comparison, trimming, quoting and
 * wrapping; printf-style formatting rewritten into .NET composite format items; parsing and
 * formatting of integers, floats, currency, booleans and dates; file, directory and path wrappers;
 * multibyte ANSI byte helpers; and OS, locale and disk queries. Many number and date functions
 * have three overloads: one reading the shared global format fields, one reading a TFormatSettings
 * record, and one taking an IFormatProvider that does the real work. The first two typically patch
 * a clone of the thread culture's format object and pass it to the third. Parsers come as Try, Def
 * and throwing versions; the last two are built on the Try form, and the throwing one raises
 * EConvertError through ConvertErrorFmt. InitializeUnit must run first so the platform, path and
 * format globals are filled in the right order.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Security;
using System.Security.Permissions;
using System.Text;
using System.Threading;
using Borland.Delphi;
using Borland.Delphi.Units;
using Microsoft.Win32;
using SysSingleton = Borland.Delphi.Units.System;

namespace Borland.Vcl.Units
{
	/// <summary>
	/// All members are static. The format globals below are shared by the whole process and are
	/// read by the parameterless overloads at call time, so changing one affects the next call on
	/// any thread.
	/// </summary>
	internal sealed class SysUtils
	{
		/// <summary>
		/// Open modes use the low two bits (access) and share modes the high nibble. FileOpen
		/// splits a combined value into those two table indices: fmOpenReadWrite or
		/// fmShareDenyWrite is 2 | 32 = 34, giving access index 2 and share index 32 &gt;&gt; 4 =
		/// 2.
		/// </summary>
		public const byte fmOpenRead = 0;
		public const byte fmOpenWrite = 1;
		public const byte fmOpenReadWrite = 2;
		public const byte fmShareCompat = 0;
		public const byte fmShareExclusive = 16;
		public const byte fmShareDenyWrite = 32;
		public const byte fmShareDenyRead = 48;
		public const byte fmShareDenyNone = 64;
		/// <summary>
		/// Attribute bits combine by OR; faAnyFile (63) is the OR of the six bits 1, 2, 4, 8, 16
		/// and 32. FindFirst builds its exclusion mask from faHidden, faSysFile and faDirectory.
		/// </summary>
		public const byte faReadOnly = 1;
		public const byte faHidden = 2;
		public const byte faSysFile = 4;
		public const byte faVolumeID = 8;
		public const byte faDirectory = 16;
		public const byte faArchive = 32;
		public const byte faAnyFile = 63;
		/// <summary>
		/// Currency and number settings are filled by GetFormatSettings from the thread's culture.
		/// AdjustFormatProvider copies them into a cloned NumberFormatInfo before each
		/// parameterless formatting or parsing call.
		/// </summary>
		public static string CurrencyString;
		/// <summary>
		/// Positive currency pattern index, read by AddCurrencySymbol as 0 to 3; NegCurrFormat is
		/// read by AddNegCurrencySymbol as 0 to 15. Other values make those functions return null.
		/// </summary>
		public static byte CurrencyFormat;
		public static byte NegCurrFormat;
		public static string ThousandSeparator;
		public static string DecimalSeparator;
		public static byte CurrencyDecimals;
		/// <summary>
		/// Date and time patterns are held in the native token syntax. ConvertClrDateTimeFormat
		/// produces them from the culture, and ConvertDelphiDateTimeFormat turns them back into
		/// .NET patterns when a date is formatted.
		/// </summary>
		public static string DateSeparator;
		public static string ShortDateFormat;
		public static string LongDateFormat;
		public static string TimeSeparator;
		public static string TimeAMString;
		public static string TimePMString;
		public static string ShortTimeFormat;
		public static string LongTimeFormat;
		/// <summary>
		/// The month arrays need at least 12 slots and the day arrays at least 7, because
		/// GetFormatSettings writes them by index and DateTimeToString copies 12 month names out of
		/// them.
		/// </summary>
		public static string[] ShortMonthNames;
		public static string[] LongMonthNames;
		public static string[] ShortDayNames;
		public static string[] LongDayNames;
		/// <summary>
		/// Filled by InitSysLocale. FarEast switches the AnsiString byte helpers from single-byte
		/// shortcuts to lead-byte scanning.
		/// </summary>
		public static TSysLocale SysLocale;
		/// <summary>
		/// Used by ScanDate to place years written with one or two digits. A value of 0 keeps such
		/// years in the current century.
		/// </summary>
		public static ushort TwoDigitYearCenturyWindow;
		public static string ListSeparator;
		/// <summary>
		/// Accepted spellings for StrToBool, matched case-insensitively. The first element of each
		/// array is what BoolToStr emits with UseBoolStrs. VerifyBoolStrArray refills an empty
		/// array with the full word and its first letter.
		/// </summary>
		public static string[] TrueBoolStrs;
		public static string[] FalseBoolStrs;
		public const string DefaultTrueBoolStr = "True";
		public const string DefaultFalseBoolStr = "False";
		public const TSwitchCharSet SwitchChars = (TSwitchCharSet)160;
		public const byte MaxEraCount = 7;
		public const ushort UnixDateDelta = 25569;
		public static readonly ushort[][] MonthDays;
		public static string HexDisplayPrefix;
		public static char PathDelim;
		public static char DriveDelim;
		public static char PathSep;
		/// <summary>
		/// Set of ANSI lead bytes built by InitLeadBytes and tested through SysSingleton.InSet. It
		/// is only filled when the locale is treated as FarEast.
		/// </summary>
		public static byte[] LeadBytes;
		public static string EmptyStr;
		public static string EmptyWideStr;
		/// <summary>
		/// Filled by InitPlatformId. InitSysLocale reads Win32Platform and Win32MajorVersion, so
		/// InitPlatformId has to run before it.
		/// </summary>
		public static int Win32Platform;
		public static int Win32MajorVersion;
		public static int Win32MinorVersion;
		public static int Win32BuildNumber;
		public static string Win32CSDVersion;
		/// <summary>
		/// BoolToStr indexes this with 0 for false and 1 for true when UseBoolStrs is off.
		/// </summary>
		internal static readonly string[] BoolStrs;
		internal static readonly float FMSecsPerDay;
		internal static readonly int IMSecsPerDay;
		/// <summary>
		/// FileOpen indexes this with the access bits (Mode &amp; 3), FileShareModes with the share
		/// nibble ((Mode &amp; 240) &gt;&gt; 4), and FileSeek indexes SeekOrigins directly with its
		/// Origin argument, so Origin must be a valid index.
		/// </summary>
		internal static readonly FileAccess[] FileAccessModes;
		internal static readonly FileShare[] FileShareModes;
		internal static readonly SeekOrigin[] SeekOrigins;
		/// <summary>
		/// Created on the first call to Languages and reused afterwards.
		/// </summary>
		internal static TLanguages FLanguages;
		/// <summary>
		/// Set once by InitLocaleOverride; a non-null value makes later calls to it return at once.
		/// </summary>
		internal static CultureInfo OverrideUICulture;

		/// <summary>
		/// Turns NaN and both infinities into OverflowException and passes finite values through
		/// unchanged. Callers wrap float results in it so a bad value throws at the point it
		/// appears.
		/// </summary>
		internal static double CheckFinite(double value)
		{
			if (double.IsNaN(value) || double.IsInfinity(value))
				throw new OverflowException();
			return value;
		}

		/// <summary>
		/// Always throws EConvertError with the resource text formatted by Format. Callers follow
		/// it with a return statement that only runs when no error was raised.
		/// </summary>
		internal static void ConvertErrorFmt([In] string ResString, [In] params object[] Args) => throw new EConvertError(Format(ResString, Args));
		public static void ZeroDivideError() => throw new DivideByZeroException(SysSingleton.GetResourceString(typeof(SysConst), "Borland.Vcl.SysConst:SDivByZero"));
		/// <summary>
		/// When S compares equal to null through StrCompare the result is ""; otherwise S is
		/// uppercased with the current culture.
		/// </summary>
		public static string UpperCase([In] string S) => SysSingleton.StrCompare(S, null) != 0 ? S.ToUpper() : "";
		/// <summary>
		/// loUserLocale uses the current culture. Any other option uses the invariant culture, so
		/// the result does not change with the user's locale.
		/// </summary>
		public static string UpperCase([In] string S, TLocaleOptions LocaleOptions) => SysSingleton.StrCompare(S, null) == 0 ? "" : LocaleOptions == TLocaleOptions.loUserLocale ? S.ToUpper() : S.ToUpper(CultureInfo.InvariantCulture);
		public static string LowerCase([In] string S) => SysSingleton.StrCompare(S, null) != 0 ? S.ToLower() : "";
		public static string LowerCase([In] string S, TLocaleOptions LocaleOptions) => SysSingleton.StrCompare(S, null) == 0 ? "" : LocaleOptions == TLocaleOptions.loUserLocale ? S.ToLower() : S.ToLower(CultureInfo.InvariantCulture);
		/// <summary>
		/// Culture-aware, case-sensitive comparison; callers should rely only on the sign of the
		/// result.
		/// </summary>
		public static int CompareStr([In] string S1, [In] string S2) => string.Compare(S1, S2);
		public static int CompareStr([In] string S1, [In] string S2, TLocaleOptions LocaleOptions)
			=> LocaleOptions == TLocaleOptions.loUserLocale ? string.Compare(S1, S2) : string.Compare(S1, S2, false, CultureInfo.InvariantCulture);
		public static bool SameStr([In] string S1, [In] string S2)
			=> string.Compare(S1, S2) == 0;
		public static bool SameStr([In] string S1, [In] string S2, TLocaleOptions LocaleOptions)
			=> CompareStr(S1, S2, LocaleOptions) == 0;

		/// <summary>
		/// Compares code units after culture-specific uppercasing and returns the first difference,
		/// or the length difference when one string is a prefix of the other; null counts as empty.
		/// "abc" against "ABD" gives 'C' - 'D' = -1, and "ab" against "abc" gives 2 - 3 = -1.
		/// </summary>
		internal static int InternalCompareText([In] string S1, [In] string S2, CultureInfo ACultureInfo)
		{
			int length1 = S1 != null ? S1.Length : 0;
			int length2 = S2 != null ? S2.Length : 0;
			for (int index = 1; index <= length1; ++index)
			{
				// S1 still matches but S2 has run out, so S1 sorts after S2.
				if (index > length2)
					return 1;
				int diff = char.ToUpper(S1[index - 1], ACultureInfo) - char.ToUpper(S2[index - 1], ACultureInfo);
				if (diff != 0)
					return diff;
			}
			return length1 - length2;
		}

		/// <summary>
		/// Case-insensitive by uppercased code units in the current culture, which is an ordinal
		/// order, not a linguistic sort.
		/// </summary>
		public static int CompareText([In] string S1, [In] string S2)
			=> SysUtils.InternalCompareText(S1, S2, CultureInfo.CurrentCulture);
		public static int CompareText([In] string S1, [In] string S2, TLocaleOptions LocaleOptions)
			=> LocaleOptions == TLocaleOptions.loUserLocale ? SysUtils.InternalCompareText(S1, S2, CultureInfo.CurrentCulture) : SysUtils.InternalCompareText(S1, S2, CultureInfo.InvariantCulture);
		public static bool SameText([In] string S1, [In] string S2)
			=> SysUtils.CompareText(S1, S2) == 0;
		public static bool SameText([In] string S1, [In] string S2, TLocaleOptions LocaleOptions)
			=> SysUtils.CompareText(S1, S2, LocaleOptions) == 0;

		/// <summary>
		/// AnsiString overloads decode the bytes to a .NET string, do the wide operation, and
		/// encode the result again with StringToAnsiBytes, so the output goes through the same byte
		/// conversion as any other AnsiString.
		/// </summary>
		public static AnsiString AnsiUpperCase([In] AnsiString S)
		{
			AnsiString ansiString;
			ansiString.Data = SysSingleton.StringToAnsiBytes(SysUtils.WideUpperCase(SysSingleton.AnsiBytesToString(S.Data)));
			return ansiString;
		}

		public static string AnsiUpperCase([In] string S) => SysUtils.WideUpperCase(S);

		public static AnsiString AnsiLowerCase([In] AnsiString S)
		{
			AnsiString ansiString;
			ansiString.Data = SysSingleton.StringToAnsiBytes(SysUtils.WideLowerCase(SysSingleton.AnsiBytesToString(S.Data)));
			return ansiString;
		}

		public static string AnsiLowerCase([In] string S) => SysUtils.WideLowerCase(S);

		public static int AnsiCompareStr([In] AnsiString S1, [In] AnsiString S2) => SysUtils.WideCompareStr(SysSingleton.AnsiBytesToString(S1.Data), SysSingleton.AnsiBytesToString(S2.Data));

		public static int AnsiCompareStr([In] string S1, [In] string S2)
			=> SysUtils.WideCompareStr(S1, S2);

		public static bool AnsiSameStr([In] AnsiString S1, [In] AnsiString S2) => SysUtils.WideCompareStr(SysSingleton.AnsiBytesToString(S1.Data), SysSingleton.AnsiBytesToString(S2.Data)) == 0;

		public static bool AnsiSameStr([In] string S1, [In] string S2)
			=> SysUtils.WideCompareStr(S1, S2) == 0;

		public static int AnsiCompareText([In] AnsiString S1, [In] AnsiString S2) => SysUtils.WideCompareText(SysSingleton.AnsiBytesToString(S1.Data), SysSingleton.AnsiBytesToString(S2.Data));

		public static int AnsiCompareText([In] string S1, [In] string S2)
			=> SysUtils.WideCompareText(S1, S2);

		public static bool AnsiSameText([In] AnsiString S1, [In] AnsiString S2) => SysUtils.WideCompareText(SysSingleton.AnsiBytesToString(S1.Data), SysSingleton.AnsiBytesToString(S2.Data)) == 0;

		public static bool AnsiSameText([In] string S1, [In] string S2)
			=> SysUtils.WideCompareText(S1, S2) == 0;

		public static string WideUpperCase([In] string S) => SysSingleton.StrCompare(S, null) != 0 ? S.ToUpper() : "";

		public static string WideLowerCase([In] string S) => SysSingleton.StrCompare(S, null) != 0 ? S.ToLower() : "";

		/// <summary>
		/// Wide comparisons call string.Compare, so unlike CompareText they use the current
		/// culture's linguistic ordering.
		/// </summary>
		public static int WideCompareStr([In] string S1, [In] string S2) => string.Compare(S1, S2);

		public static bool WideSameStr([In] string S1, [In] string S2)
			=> string.Compare(S1, S2) == 0;

		/// <summary>
		/// Linguistic comparison that ignores case. AnsiCompareText, AnsiSameText, MatchesAny and
		/// ScanString all route through here.
		/// </summary>
		public static int WideCompareText([In] string S1, [In] string S2)
			=> string.Compare(S1, S2, true);

		public static bool WideSameText([In] string S1, [In] string S2)
			=> string.Compare(S1, S2, true) == 0;

		/// <summary>
		/// Strips every char with a code of 32 or less (space and control characters) from both
		/// ends. Returns the same instance when nothing is trimmed, and "" for null or all-blank
		/// input.
		/// </summary>
		public static string Trim([In] string S)
		{
			int length1 = S != null ? S.Length : 0;
			int length2 = length1;
			int index = 1;
			while (index <= length1 && (int)S[index - 1] <= 32 /*0x20*/)
				++index;
			// Every char was blank. Getting past this test also guarantees the right-hand loop
			// finds a non-blank char and stops before running off the start.
			if (index > length1)
				return "";
			while ((int)S[length1 - 1] <= 32 /*0x20*/)
				--length1;
			// Copy is 1-based and runs from index to length1: "  ab " gives index 3 and length1 4,
			// so Copy(S, 3, 2) = "ab".
			return index != 1 || length1 != length2 ? SysSingleton.Copy(S, index, length1 - index + 1) : S;
		}

		/// <summary>
		/// Removes only the leading chars with code 32 or less; Copy with int.MaxValue takes the
		/// rest of the string.
		/// </summary>
		public static string TrimLeft([In] string S)
		{
			int length = S != null ? S.Length : 0;
			int index = 1;
			while (index <= length && (int)S[index - 1] <= 32 /*0x20*/)
				++index;
			if (index > length)
				return "";
			return index != 1 ? SysSingleton.Copy(S, index, int.MaxValue) : S;
		}

		/// <summary>
		/// Walks back from the end while chars are 32 or less, and returns S itself when the last
		/// char is already non-blank.
		/// </summary>
		public static string TrimRight([In] string S)
		{
			int length1 = S != null ? S.Length : 0;
			int length2 = length1;
			while (length2 > 0 && (int)S[length2 - 1] <= 32 /*0x20*/)
				--length2;
			return length2 != length1 ? SysSingleton.Copy(S, 1, length2) : S;
		}

		/// <summary>
		/// Byte-level search in an AnsiString. Candidates come from Pos and PosEx; any that begin
		/// on a multibyte trail byte are rejected, and the rest are confirmed with CompareStringA.
		/// Returns a 1-based byte index, or 0 when either string is empty or nothing matches.
		/// </summary>
		public static int AnsiPos([In] AnsiString Substr, [In] AnsiString S)
		{
			int ansiPos = 0;
			uint length = (uint)(S.Data != null ? S.Data.Length : 0);
			uint num = (uint)(Substr.Data != null ? Substr.Data.Length : 0);
			if (length != 0U && num != 0U)
			{
				ansiPos = SysSingleton.Pos(Substr, S);
				// Stops once fewer than num bytes remain from the candidate onward, because a full
				// match can no longer fit.
				while (ansiPos != 0 && (long)length - ansiPos + 1L >= (long)num)
				{
					TMbcsByteType byteType = SysUtils.ByteType(S, ansiPos);
					// The candidate must not start inside a character, and CompareStringA must
					// return 2, which is treated as a match.
					if (byteType != TMbcsByteType.mbTrailByte && Windows.CompareStringA(1024U, 0U, SysSingleton.AnsiBytesToString(SysSingleton.CopyBytes(S.Data, ansiPos, (int)num)), (int)num, SysSingleton.AnsiBytesToString(Substr.Data), (int)num) == 2)
						return ansiPos;
					// A candidate on a lead byte also skips its trail byte, so the next search
					// cannot start in the middle of that character.
					if (byteType == TMbcsByteType.mbLeadByte)
						++ansiPos;
					++ansiPos;
					ansiPos = StrUtils.PosEx(Substr, S, ansiPos);
				}
				ansiPos = 0;
			}
			return ansiPos;
		}

		/// <summary>
		/// Wide strings carry no lead bytes, so a plain Pos gives the answer.
		/// </summary>
		public static int AnsiPos([In] string Substr, [In] string S)
			=> SysSingleton.Pos(Substr, S);

		public static string QuotedStr([In] string S) => SysUtils.QuotedStr(S, '\'');

		/// <summary>
		/// Doubles every QuoteChar and wraps the result in QuoteChar, so it's becomes 'it''s'.
		/// Scanning backwards lets each insertion happen without shifting chars that are still to
		/// be visited.
		/// </summary>
		public static string QuotedStr([In] string S, char QuoteChar)
		{
			StringBuilder stringBuilder = new StringBuilder(S);
			for (int index = stringBuilder.Length - 1; index >= 0; --index)
			{
				if ((int)stringBuilder[index] == (int)QuoteChar)
					stringBuilder.Insert(index, QuoteChar);
			}
			stringBuilder.Insert(0, QuoteChar);
			stringBuilder.Append(QuoteChar);
			return stringBuilder.ToString();
		}

		public static AnsiString AnsiQuotedStr([In] AnsiString S, AnsiChar Quote)
		{
			AnsiString ansiString;
			ansiString.Data = SysSingleton.StringToAnsiBytes(SysUtils.QuotedStr(SysSingleton.AnsiBytesToString(S.Data), (char)(byte)Quote));
			return ansiString;
		}

		public static string AnsiQuotedStr([In] string S, char Quote) => SysUtils.QuotedStr(S, Quote);

		public static string DequotedStr([In] string S) => SysUtils.DequotedStr(S, '\'');

		public static string DequotedStr([In] string S, char QuoteChar)
		{
			int p = 1;
			return SysUtils.DequotedStr(S, QuoteChar, ref p);
		}

		/// <summary>
		/// Reads a quoted token starting at 1-based p. Doubled quotes collapse to one, and on
		/// return p is one past the closing quote: for 'a''b' the result is a'b and p is 7. Returns
		/// "" when S is empty or the char at p is not the quote. An unterminated token drops the
		/// text after the last doubled quote.
		/// </summary>
		public static string DequotedStr([In] string S, char QuoteChar, ref int p)
		{
			if (SysSingleton.StrCompare(S, "") == 0 || (int)S[p - 1] != (int)QuoteChar)
				return "";
			StringBuilder stringBuilder = new StringBuilder();
			int length = S != null ? S.Length : 0;
			bool flag = false;
			// Steps over the opening quote; index marks the start of the current run of plain
			// text.
			p = p + 1;
			int index = p;
			while (p <= length && !flag)
			{
				if ((int)S[p - 1] == (int)QuoteChar)
				{
					// A quote that is the last char, or is not followed by another quote, closes
					// the token. p == length is tested first, so S[p] is never read past the end.
					if (p == length || (int)S[p] != (int)QuoteChar)
					{
						stringBuilder.Append(SysSingleton.Copy(S, index, p - index));
						flag = true;
					}
					else
					{
						// Doubled quote: advance over the second one so the appended run ends with
						// exactly one quote char.
						p = p + 1;
						stringBuilder.Append(SysSingleton.Copy(S, index, p - index));
						index = p + 1;
					}
				}
				p = p + 1;
			}
			return stringBuilder.ToString();
		}

		/// <summary>
		/// Returns S unchanged whenever dequoting yields an empty string, so unquoted, unterminated
		/// and '' inputs all come back as they were.
		/// </summary>
		public static AnsiString AnsiDequotedStr([In] AnsiString S, AnsiChar AQuote)
		{
			int p = 1;
			string s = SysUtils.DequotedStr(SysSingleton.AnsiBytesToString(S.Data), (char)(byte)AQuote, ref p);
			AnsiString ansiString;
			ansiString.Data = SysSingleton.StringToAnsiBytes(s);
			if (SysSingleton.StrCompare(SysSingleton.AnsiBytesToString(ansiString.Data), "") == 0)
				ansiString = S;
			return ansiString;
		}

		/// <summary>
		/// Same fallback as the AnsiString overload: an empty dequoted result returns S itself.
		/// </summary>
		public static string AnsiDequotedStr([In] string S, char AQuote)
		{
			int p = 1;
			string s = SysUtils.DequotedStr(S, AQuote, ref p);
			if (SysSingleton.StrCompare(s, "") == 0)
				s = S;
			return s;
		}

		/// <summary>
		/// For tlbsCRLF, inserts a carriage return before each line feed that lacks one, so
		/// a\nb\r\nc becomes a\r\nb\r\nc. Any other style collapses every CRLF pair to a bare LF
		/// through StringReplace.
		/// </summary>
		public static string AdjustLineBreaks([In] string S, TTextLineBreakStyle Style = TTextLineBreakStyle.tlbsCRLF)
		{
			if (Style != TTextLineBreakStyle.tlbsCRLF)
				return SysUtils.StringReplace(S, "\r\n", "\n", TReplaceFlags.rfReplaceAll);
			StringBuilder stringBuilder = new StringBuilder(S);
			int num = 0;
			// Index is 0-based into S, and num counts the chars inserted so far, so Index + num is
			// the matching position in the builder.
			int Index = SysSingleton.Pos("\n", S) - 1;
			if (Index >= 0)
			{
				do
				{
					if (Index == 0 || (int)S[Index - 1] != (int)'\r')
					{
						stringBuilder.Insert(Index + num, '\r');
						++num;
					}
					// PosEx is 1-based, so Index + 2 starts the search just after the current LF.
					Index = StrUtils.PosEx("\n", S, Index + 2) - 1;
				}
				while (Index >= 0);
			}
			return stringBuilder.ToString();
		}

		/// <summary>
		/// Linear membership test; a null or empty BreakChars never matches.
		/// </summary>
		internal static bool IsBreakChar(char C, [In] params char[] BreakChars)
		{
			bool flag = false;
			int count = BreakChars != null ? BreakChars.Length : 0;
			for (int index = 0; index < count; ++index)
			{
				if ((int)BreakChars[index] == (int)C)
				{
					flag = true;
					break;
				}
			}
			return flag;
		}

		/// <summary>
		/// Wraps text in one pass over Line with a 1-based index1. index2 marks the start of the
		/// pending segment, index3 the last break position, num1 the current column, and c the open
		/// quote char (a space when no quote is open). A segment is emitted when the text's own
		/// BreakStr is met or the column passes MaxCol with a break point available, and never
		/// inside quotes. MaxCol must be nonzero because it divides the capacity estimate, and
		/// BreakStr must be non-empty because its first char is read.
		/// </summary>
		public static string WrapText([In] string Line, [In] string BreakStr, [In] char[] BreakChars, int MaxCol)
		{
			int num1 = 1;
			int index1 = 1;
			int index2 = 1;
			int index3 = 0;
			char c = ' ';
			bool flag = false;
			int length = Line != null ? Line.Length : 0;
			int num2 = BreakStr != null ? BreakStr.Length : 0;
			// Capacity estimate of one BreakStr per MaxCol chars: 100 chars, MaxCol 45 and a
			// two-char break give 100 + 2 * ((100 - 1) / 45) = 104.
			StringBuilder stringBuilder = new StringBuilder(length + num2 * ((length - 1) / MaxCol));
			if (index1 <= length)
			{
				do
				{
					char ch = Line[index1 - 1];
					// A BreakStr already present in the text counts only outside quotes. It forces
					// a wrap at its last char, and no extra BreakStr is inserted for it.
					if ((int)ch == (int)BreakStr[0])
					{
						if ((int)c == 32 /*0x20*/)
						{
							flag = string.CompareOrdinal(BreakStr, 0, Line, index1 - 1, num2) == 0;
							if (flag)
							{
								index1 += num2 - 1;
								index3 = index1;
							}
						}
					}
					else if (SysUtils.IsBreakChar(ch, BreakChars))
					{
						// Break chars are remembered as wrap points only when no quote is open.
						if ((int)c == 32 /*0x20*/)
							index3 = index1;
					}
					else if ((int)ch == 39 || (int)ch == 34)
					{
						// The same quote char closes the quoted run; a new quote opens one only
						// when none is open.
						if ((int)ch == (int)c)
							c = ' ';
						else if ((int)c == 32 /*0x20*/)
							c = ch;
					}
					++index1;
					++num1;
					// Wrap when outside quotes and either an existing break was found or the
					// column overflowed while a break point lies after the segment start.
					if ((int)c != 39 && (int)c != 34 && (flag || num1 > MaxCol && index3 > index2))
					{
						// The column restarts from the break, so chars already scanned beyond it
						// count toward the next line.
						num1 = index1 - index3;
						// Emit the segment from its start through the break char inclusive.
						stringBuilder.Append(Line, index2 - 1, index3 - index2 + 1);
						// Swallow break chars and CRLF pairs that follow, so the new line does not
						// start with blanks or an empty line.
						if ((int)ch != 39 && (int)ch != 34 && index1 <= length)
						{
							do
							{
								if (SysUtils.IsBreakChar(Line[index1 - 1], BreakChars))
								{
									++index1;
								}
								else
								{
									if (string.CompareOrdinal("\r\n", 0, Line, index1 - 1, 2) != 0)
										break;
									index1 += 2;
								}
							}
							while (index1 <= length);
						}
						// No BreakStr is added when the text already had one, or when at most one
						// char remains.
						if (!flag && index1 < length)
							stringBuilder.Append(BreakStr);
						// The next segment starts just after the break position.
						++index3;
						index2 = index3;
						flag = false;
					}
				}
				while (index1 <= length);
			}
			// Flush the tail that never reached a wrap point.
			if (index2 <= length)
				stringBuilder.Append(Line, index2 - 1, length - index2 + 1);
			return stringBuilder.ToString();
		}

		/// <summary>
		/// AnsiChar break chars are widened byte by byte to char before calling the string
		/// overload.
		/// </summary>
		public static string WrapText([In] AnsiString Line, [In] AnsiString BreakStr, [In] AnsiChar[] BreakChars, int MaxCol)
		{
			int count = BreakChars != null ? BreakChars.Length : 0;
			char[] chArray1 = new char[count];
			for (int num = 0; num < count; ++num)
				chArray1[num] = (char)(byte)BreakChars[num];
			return SysUtils.WrapText(SysSingleton.AnsiBytesToString(Line.Data), SysSingleton.AnsiBytesToString(BreakStr.Data), chArray1, MaxCol);
		}

		/// <summary>
		/// Default: wrap at 45 columns on space, hyphen or tab, inserting CRLF.
		/// </summary>
		public static string WrapText([In] string Line, int MaxCol = 45)
			=> SysUtils.WrapText(Line, "\r\n", StrUtils.CharArrayOf(" -\t"), MaxCol);

		/// <summary>
		/// Frees the object through TObjectHelper, then clears the caller's reference so it cannot
		/// be reused.
		/// </summary>
		public static void FreeAndNil(ref object Obj)
		{
			TObjectHelper.Free(Obj);
			Obj = (object)null;
		}

		/// <summary>
		/// Accepts an ASCII letter or underscore first, then letters, digits and underscores. With
		/// AllowDots any '.' after the first char is also accepted, including consecutive and
		/// trailing dots. Null or empty input is not valid.
		/// </summary>
		public static bool IsValidIdent([In] string Ident, bool AllowDots = false)
		{
			bool validIdent = false;
			int length = Ident != null ? Ident.Length : 0;
			if (length != 0)
			{
				char ch1 = Ident[0];
				if ((int)ch1 >= 65 && ((int)ch1 < 91 || (int)ch1 == 95 || ((int)ch1 >= 97 && (int)ch1 < 123)))
				{
					for (int index = 2; index <= length; ++index)
					{
						char ch2 = Ident[index - 1];
						if (AllowDots && (int)ch2 == 46)
							continue;
						// Rejects anything outside 0-9, A-Z, _ and a-z.
						if ((int)ch2 < 48 /*0x30*/ || ((int)ch2 >= 58 && ((int)ch2 < 65 || ((int)ch2 >= 91 && (int)ch2 != 95 && ((int)ch2 < 97 || (int)ch2 >= 123)))))
							return false;
					}
					validIdent = true;
				}
			}
			return validIdent;
		}

		public static string IntToStr(int Value) => Value.ToString();

		public static string IntToStr(long Value) => Value.ToString();

		public static string UIntToStr(uint Value) => Value.ToString();

		public static string UIntToStr(ulong Value) => Value.ToString();

		public static string IntToHex(int Value, int Digits)
		{
			string str = null;
			SysUtils.FmtStr(ref str, "%.*x", Digits, Value);
			return str;
		}

		public static string IntToHex(long Value, int Digits)
		{
			string str = null;
			SysUtils.FmtStr(ref str, "%.*x", Digits, Value);
			return str;
		}

		/// <summary>
		/// Parses with ValInt; a nonzero ErrorCode raises EConvertError that quotes S.
		/// </summary>
		public static int StrToInt([In] string S)
		{
			int ErrorCode = 0;
			int val = SysSingleton.ValInt(S, ref ErrorCode);
			if (ErrorCode != 0)
				SysUtils.ConvertErrorFmt(SysSingleton.GetResourceString(typeof(SysConst), "Borland.Vcl.SysConst:SInvalidInteger"), S);
			return val;
		}

		/// <summary>
		/// Returns Default on any parse failure instead of throwing.
		/// </summary>
		public static int StrToIntDef([In] string S, int Default)
		{
			int Value;
			int num = !SysUtils.TryStrToInt(S, out Value) ? Default : Value;
			return num;
		}

		/// <summary>
		/// Value receives whatever ValInt produced, even when the result is false.
		/// </summary>
		public static bool TryStrToInt([In] string S, out int Value)
		{
			int ErrorCode = 0;
			Value = SysSingleton.ValInt(S, ref ErrorCode);
			return ErrorCode == 0;
		}

		/// <summary>
		/// Same scheme as StrToInt, through ValLongWord for unsigned 32-bit values.
		/// </summary>
		public static uint StrToLongWord([In] string S)
		{
			int ErrorCode = 0;
			uint val = SysSingleton.ValLongWord(S, ref ErrorCode);
			if (ErrorCode != 0)
				SysUtils.ConvertErrorFmt(SysSingleton.GetResourceString(typeof(SysConst), "Borland.Vcl.SysConst:SInvalidInteger"), S);
			return val;
		}

		public static uint StrToLongWordDef([In] string S, uint Default)
		{
			uint Value;
			uint num = !SysUtils.TryStrToLongWord(S, out Value) ? Default : Value;
			return num;
		}

		public static bool TryStrToLongWord([In] string S, out uint Value)
		{
			int ErrorCode = 0;
			Value = SysSingleton.ValLongWord(S, ref ErrorCode);
			return ErrorCode == 0;
		}

		/// <summary>
		/// Same scheme through ValInt64 for signed 64-bit values.
		/// </summary>
		public static long StrToInt64([In] string S)
		{
			int ErrorCode = 0;
			long val = SysSingleton.ValInt64(S, ref ErrorCode);
			if (ErrorCode != 0)
				SysUtils.ConvertErrorFmt(SysSingleton.GetResourceString(typeof(SysConst), "Borland.Vcl.SysConst:SInvalidInteger"), S);
			return val;
		}

		public static long StrToInt64Def([In] string S, [In] long Default)
		{
			long Value;
			long num = !SysUtils.TryStrToInt64(S, out Value) ? Default : Value;
			return num;
		}

		public static bool TryStrToInt64([In] string S, out long Value)
		{
			int ErrorCode = 0;
			Value = SysSingleton.ValInt64(S, ref ErrorCode);
			return ErrorCode == 0;
		}

		/// <summary>
		/// Same scheme through ValUInt64 for unsigned 64-bit values.
		/// </summary>
		public static ulong StrToUInt64([In] string S)
		{
			int ErrorCode = 0;
			ulong val = SysSingleton.ValUInt64(S, ref ErrorCode);
			if (ErrorCode != 0)
				SysUtils.ConvertErrorFmt(SysSingleton.GetResourceString(typeof(SysConst), "Borland.Vcl.SysConst:SInvalidInteger"), S);
			return val;
		}

		public static ulong StrToUInt64Def([In] string S, [In] ulong Default)
		{
			ulong Value;
			ulong num = !SysUtils.TryStrToUInt64(S, out Value) ? Default : Value;
			return num;
		}

		public static bool TryStrToUInt64([In] string S, out ulong Value)
		{
			int ErrorCode = 0;
			Value = SysSingleton.ValUInt64(S, ref ErrorCode);
			return ErrorCode == 0;
		}

		/// <summary>
		/// Finds matches in possibly uppercased copies (str1, str2) but copies text from the
		/// original S (str3), so the surrounding text keeps its case. .NET ToUpper maps char for
		/// char, so both cursors advance by the same amount after each hit. Without rfReplaceAll
		/// only the first hit is replaced. With both flags, "aXbx" with old "x" and new "-" gives
		/// "a-b-".
		/// </summary>
		public static string StringReplace([In] string S, [In] string OldPattern, [In] string NewPattern, TReplaceFlags Flags)
		{
			string str1;
			string str2;
			if ((Flags & TReplaceFlags.rfIgnoreCase) != 0)
			{
				str1 = SysSingleton.StrCompare(S, null) == 0 ? "" : S.ToUpper();
				str2 = SysSingleton.StrCompare(OldPattern, null) == 0 ? "" : OldPattern.ToUpper();
			}
			else
			{
				str1 = S;
				str2 = OldPattern;
			}
			string str3 = S;
			StringBuilder stringBuilder = new StringBuilder();
			// Ends once the searched copy is empty; an empty S gives "".
			while (SysSingleton.StrCompare(str1, "") != 0)
			{
				int num = SysSingleton.Pos(str2, str1);
				if (num == 0)
				{
					stringBuilder.Append(str3);
					break;
				}
				stringBuilder.Append(str3, 0, num - 1);
				stringBuilder.Append(NewPattern);
				// Drops the matched text from the original, measured by OldPattern's length.
				str3 = SysSingleton.Copy(str3, num + (OldPattern != null ? OldPattern.Length : 0), int.MaxValue);
				if ((Flags & TReplaceFlags.rfReplaceAll) == 0)
				{
					stringBuilder.Append(str3);
					break;
				}
				// The search copy advances past the same match so it stays aligned with str3.
				str1 = SysSingleton.Copy(str1, num + (str2 != null ? str2.Length : 0), int.MaxValue);
			}
			return stringBuilder.ToString();
		}

		/// <summary>
		/// Refills a null or empty TrueBoolStrs with "True" and "T", and FalseBoolStrs with "False"
		/// and "F"; non-empty arrays are left as they are.
		/// </summary>
		internal static void VerifyBoolStrArray()
		{
			if ((TrueBoolStrs != null ? TrueBoolStrs.Length : 0) == 0)
			{
				TrueBoolStrs = new string[2];
				TrueBoolStrs[0] = DefaultTrueBoolStr;
				TrueBoolStrs[1] = SysSingleton.CharToStr(DefaultTrueBoolStr[0]);
			}
			if ((FalseBoolStrs != null ? FalseBoolStrs.Length : 0) != 0)
				return;
			FalseBoolStrs = new string[2];
			FalseBoolStrs[0] = DefaultFalseBoolStr;
			FalseBoolStrs[1] = SysSingleton.CharToStr(DefaultFalseBoolStr[0]);
		}

		/// <summary>
		/// Throws EConvertError quoting S when TryStrToBool fails.
		/// </summary>
		public static bool StrToBool([In] string S, bool StrOnlyTest = false)
		{
			bool Value;
			if (!SysUtils.TryStrToBool(S, out Value, StrOnlyTest))
				SysUtils.ConvertErrorFmt(SysSingleton.GetResourceString(typeof(SysConst), "Borland.Vcl.SysConst:SInvalidBoolean"), S);
			return Value;
		}

		public static bool StrToBoolDef([In] string S, [In] bool Default, bool StrOnlyTest = false)
		{
			bool Value;
			bool boolDef = !SysUtils.TryStrToBool(S, out Value, StrOnlyTest) ? Default : Value;
			return boolDef;
		}

		/// <summary>
		/// Case-insensitive comparison of a.S against each entry; a null or empty array never
		/// matches.
		/// </summary>
		internal static bool MatchesAny([In] ref BoolStrContext a, [In] params string[] aArray)
		{
			bool result = false;
			int count = aArray != null ? aArray.Length : 0;
			for (int index = 0; index < count; ++index)
			{
				string s = a.S;
				if (SysUtils.WideCompareText(s, aArray[index]) == 0)
				{
					result = true;
					break;
				}
			}
			return result;
		}

		/// <summary>
		/// Unless StrOnlyTest is set, any text that parses as a float is accepted first, with
		/// nonzero meaning true: "0" is false and "2.5" is true. Otherwise S must match
		/// TrueBoolStrs or FalseBoolStrs. On failure Value stays false.
		/// </summary>
		public static bool TryStrToBool([In] string S, out bool Value, bool StrOnlyTest = false)
		{
			BoolStrContext a;
			a.S = S;
			double Value1;
			bool flag;
			Value = false;
			if (!StrOnlyTest && SysUtils.TryStrToFloat(a.S, out Value1))
			{
				Value = Value1 != 0.0;
				flag = true;
			}
			else
			{
				SysUtils.VerifyBoolStrArray();
				flag = SysUtils.MatchesAny(ref a, TrueBoolStrs);
				if (flag)
				{
					Value = true;
				}
				else
				{
					flag = SysUtils.MatchesAny(ref a, FalseBoolStrs);
					if (flag)
						Value = false;
				}
			}
			return flag;
		}

		/// <summary>
		/// Without UseBoolStrs the fixed BoolStrs table is used. With it, the first entry of
		/// TrueBoolStrs or FalseBoolStrs is used, after making sure the arrays are not empty.
		/// </summary>
		public static string BoolToStr(bool B, bool UseBoolStrs = false)
		{
			string boolToStr;
			if (UseBoolStrs)
			{
				SysUtils.VerifyBoolStrArray();
				boolToStr = !B ? SysUtils.FalseBoolStrs[0] : SysUtils.TrueBoolStrs[0];
			}
			else
				boolToStr = SysUtils.BoolStrs[B ? 1 : 0];
			return boolToStr;
		}

		/// <summary>
		/// Printf-style formatting with the global separators and currency settings; FormatBuf with
		/// an IFormatProvider defines the specifier syntax.
		/// </summary>
		public static string Format([In] string Format, [In] params object[] Args)
		{
			string Result = null;
			SysUtils.FmtStr(ref Result, Format, Args);
			return Result;
		}

		public static string Format([In] string Format, [In] object[] Args, [In] TFormatSettings FormatSettings)
		{
			string Result = null;
			SysUtils.FmtStr(ref Result, Format, Args, FormatSettings);
			return Result;
		}

		public static string Format([In] string Format, [In] object[] Args, IFormatProvider Provider)
		{
			string Result = null;
			SysUtils.FmtStr(ref Result, Format, Args, Provider);
			return Result;
		}

		/// <summary>
		/// The builder starts at twice the format length as a size guess; FormatBuf appends the
		/// output to it.
		/// </summary>
		public static void FmtStr(ref string Result, [In] string Format, [In] params object[] Args)
		{
			StringBuilder Buffer = new StringBuilder((Format != null ? Format.Length : 0) << 1);
			SysUtils.FormatBuf(ref Buffer, Format, (uint)(Format != null ? Format.Length : 0), Args);
			Result = Buffer.ToString();
		}

		public static void FmtStr(ref string Result, [In] string Format, [In] object[] Args, [In] TFormatSettings FormatSettings)
		{
			StringBuilder Buffer = new StringBuilder((Format != null ? Format.Length : 0) << 1);
			SysUtils.FormatBuf(ref Buffer, Format, (uint)(Format != null ? Format.Length : 0), Args, FormatSettings);
			Result = Buffer.ToString();
		}

		public static void FmtStr(ref string Result, [In] string Format, [In] object[] Args, IFormatProvider Provider)
		{
			StringBuilder Buffer = new StringBuilder((Format != null ? Format.Length : 0) << 1);
			SysUtils.FormatBuf(ref Buffer, Format, (uint)(Format != null ? Format.Length : 0), Args, Provider);
			Result = Buffer.ToString();
		}

		/// <summary>
		/// Copies the global separators into AFormat, and with AdjustCurrencyFormat also the
		/// currency symbol and both pattern indices. AFormat must be writable, which is why callers
		/// pass a clone of the culture's NumberFormatInfo. Each write is skipped when the values
		/// already agree.
		/// </summary>
		internal static void AdjustFormatProvider(NumberFormatInfo AFormat, bool AdjustCurrencyFormat)
		{
			if (SysSingleton.StrCompare(AFormat.CurrencyDecimalSeparator, SysUtils.DecimalSeparator) != 0)
				AFormat.CurrencyDecimalSeparator = SysUtils.DecimalSeparator;
			if (SysSingleton.StrCompare(AFormat.CurrencyGroupSeparator, SysUtils.ThousandSeparator) != 0)
				AFormat.CurrencyGroupSeparator = SysUtils.ThousandSeparator;
			if (SysSingleton.StrCompare(AFormat.NumberDecimalSeparator, SysUtils.DecimalSeparator) != 0)
				AFormat.NumberDecimalSeparator = SysUtils.DecimalSeparator;
			if (SysSingleton.StrCompare(AFormat.NumberGroupSeparator, SysUtils.ThousandSeparator) != 0)
				AFormat.NumberGroupSeparator = SysUtils.ThousandSeparator;
			if (!AdjustCurrencyFormat)
				return;
			if (SysSingleton.StrCompare(AFormat.CurrencySymbol, SysUtils.CurrencyString) != 0)
				AFormat.CurrencySymbol = SysUtils.CurrencyString;
			if (AFormat.CurrencyPositivePattern != (int)SysUtils.CurrencyFormat)
				AFormat.CurrencyPositivePattern = (int)SysUtils.CurrencyFormat;
			if (AFormat.CurrencyNegativePattern == (int)SysUtils.NegCurrFormat)
				return;
			AFormat.CurrencyNegativePattern = (int)SysUtils.NegCurrFormat;
		}

		/// <summary>
		/// Same as the overload above, but the values come from a TFormatSettings record instead of
		/// the globals.
		/// </summary>
		internal static void AdjustFormatProvider(NumberFormatInfo AFormat, bool AdjustCurrencyFormat, [In] TFormatSettings FormatSettings)
		{
			if (SysSingleton.StrCompare(AFormat.CurrencyDecimalSeparator, FormatSettings.DecimalSeparator) != 0)
				AFormat.CurrencyDecimalSeparator = FormatSettings.DecimalSeparator;
			if (SysSingleton.StrCompare(AFormat.CurrencyGroupSeparator, FormatSettings.ThousandSeparator) != 0)
				AFormat.CurrencyGroupSeparator = FormatSettings.ThousandSeparator;
			if (SysSingleton.StrCompare(AFormat.NumberDecimalSeparator, FormatSettings.DecimalSeparator) != 0)
				AFormat.NumberDecimalSeparator = FormatSettings.DecimalSeparator;
			if (SysSingleton.StrCompare(AFormat.NumberGroupSeparator, FormatSettings.ThousandSeparator) != 0)
				AFormat.NumberGroupSeparator = FormatSettings.ThousandSeparator;
			if (!AdjustCurrencyFormat)
				return;
			if (SysSingleton.StrCompare(AFormat.CurrencySymbol, FormatSettings.CurrencyString) != 0)
				AFormat.CurrencySymbol = FormatSettings.CurrencyString;
			if (AFormat.CurrencyPositivePattern != (int)FormatSettings.CurrencyFormat)
				AFormat.CurrencyPositivePattern = (int)FormatSettings.CurrencyFormat;
			if (AFormat.CurrencyNegativePattern == (int)FormatSettings.NegCurrFormat)
				return;
			AFormat.CurrencyNegativePattern = (int)FormatSettings.NegCurrFormat;
		}

		/// <summary>
		/// Clones the thread culture's number format so the global settings can be applied without
		/// changing the culture itself.
		/// </summary>
		public static uint FormatBuf(ref StringBuilder Buffer, [In] string Format, uint FmtLen, [In] params object[] Args)
		{
			NumberFormatInfo format = Thread.CurrentThread.CurrentCulture.NumberFormat.Clone() as NumberFormatInfo;
			SysUtils.AdjustFormatProvider(format, true);
			return SysUtils.FormatBuf(ref Buffer, Format, FmtLen, Args, (IFormatProvider)format);
		}

		public static uint FormatBuf(ref StringBuilder Buffer, [In] string Format, uint FmtLen, [In] object[] Args, [In] TFormatSettings FormatSettings)
		{
			NumberFormatInfo format = Thread.CurrentThread.CurrentCulture.NumberFormat.Clone() as NumberFormatInfo;
			SysUtils.AdjustFormatProvider(format, true, FormatSettings);
			return SysUtils.FormatBuf(ref Buffer, Format, FmtLen, Args, (IFormatProvider)format);
		}

		/// <summary>
		/// Always throws FormatException for a malformed specifier.
		/// </summary>
		internal static void RaiseInvalidFormat() => throw new FormatException(SysSingleton.GetResourceString(typeof(SysSingleton), "Borland.Delphi.System:SInvalidFormatString"));

		/// <summary>
		/// Turns each specifier %[index:][-][width|*][.prec|.*]type into a one-argument .NET
		/// composite item and appends the formatted result to Buffer. "%-8.2f" becomes {0,-8:f2},
		/// "%d" becomes {0:d} and "%s" becomes {0:}. num is the next argument index, and each '*'
		/// takes a width or precision from Args and consumes it. Returns the new length of Buffer.
		/// </summary>
		public static uint FormatBuf(ref StringBuilder Buffer, [In] string Format, uint FmtLen, [In] object[] Args, IFormatProvider Provider)
		{
			uint index1 = 1;
			uint num = 0;
			uint length1 = (uint)(Format != null ? Format.Length : 0);
			StringBuilder stringBuilder = new StringBuilder();
			if (index1 <= length1)
			{
				do
				{
					// Text outside specifiers is copied one char at a time.
					if (Format[(int)index1 - 1] == '%')
					{
						++index1;
						// A lone % at the very end is dropped.
						if (index1 > length1)
							break;
						// %% emits a literal percent. continue skips the loop's own increment
						// because index1 has already been advanced.
						if (Format[(int)index1 - 1] == '%')
						{
							Buffer.Append(Format[(int)index1 - 1]);
							++index1;
							continue;
						}
						// stringBuilder holds the item being built; it starts as "{0," so width
						// digits can follow as the alignment.
						stringBuilder.Length = 0;
						stringBuilder.Append("{0,");
						if (Format[(int)index1 - 1] == '-')
						{
							stringBuilder.Append('-');
							++index1;
						}
						if (Format[(int)index1 - 1] == '*')
						{
							stringBuilder.Append(Args[(int)num]);
							++num;
							++index1;
						}
						else
						{
							// Width digits. The loop stops before the last char so the type letter
							// is never taken as a digit.
							while (index1 < length1 && char.IsDigit(Format[(int)index1 - 1]))
							{
								stringBuilder.Append(Format[(int)index1 - 1]);
								++index1;
							}
						}
						if (index1 > length1)
							SysUtils.RaiseInvalidFormat();
						// A colon means the digits just read were an argument index, not a width.
						// They reset num and are removed, so %1:s formats Args[1]; with no digits
						// num goes back to 0.
						if (Format[(int)index1 - 1] == ':')
						{
							++index1;
							if (stringBuilder.Length > 3)
							{
								string s = stringBuilder.ToString(3, stringBuilder.Length - 3);
								num = (uint)int.Parse(s);
								stringBuilder.Length = 3;
							}
							else
								num = 0U;
							if (Format[(int)index1 - 1] == '-')
							{
								stringBuilder.Append('-');
								++index1;
							}
							if (Format[(int)index1 - 1] == '*')
							{
								stringBuilder.Append(Args[(int)num]);
								++num;
								++index1;
							}
							else
							{
								while (index1 < length1 && char.IsDigit(Format[(int)index1 - 1]))
								{
									stringBuilder.Append(Format[(int)index1 - 1]);
									++index1;
								}
							}
						}
						// Nothing followed "{0,", so the comma is removed, leaving "{0".
						if (stringBuilder.Length == 3)
							stringBuilder.Length = 2;
						if (index1 > length1)
							SysUtils.RaiseInvalidFormat();
						uint startIndex;
						int length2;
						// Precision: '*' takes it from Args, with length2 = -1 marking that case.
						// Otherwise startIndex and length2 mark the run of digits inside Format to
						// copy after the type letter.
						if (Format[(int)index1 - 1] == '.')
						{
							++index1;
							if (Format[(int)index1 - 1] == '*')
							{
								startIndex = Convert.ToUInt32(Args[(int)num]);
								length2 = -1;
								++num;
								++index1;
							}
							else
							{
								// startIndex is 0-based, one less than the 1-based index1, so it
								// points at the first precision digit.
								startIndex = index1 - 1U;
								while (index1 < length1 && char.IsDigit(Format[(int)index1 - 1]))
									++index1;
								length2 = (int)(index1 - startIndex) - 1;
							}
						}
						else
						{
							startIndex = 0U;
							length2 = 0;
						}
						stringBuilder.Append(':');
						// Maps the type letter to a .NET format char: d and u to d, e/f/g/n kept
						// as they are, x and p to X, m to c (currency), and s to nothing. Any
						// other letter is an invalid format.
						switch (Format[(int)index1 - 1])
						{
							case 'D':
							case 'U':
							case 'd':
							case 'u':
								stringBuilder.Append('d');
								break;
							case 'E':
							case 'F':
							case 'G':
							case 'N':
							case 'e':
							case 'f':
							case 'g':
							case 'n':
								stringBuilder.Append(Format[(int)index1 - 1]);
								break;
							case 'X':
							case 'x':
							case 'P':
							case 'p':
								stringBuilder.Append('X');
								break;
							case 'M':
							case 'm':
								stringBuilder.Append('c');
								break;
							case 'S':
							case 's':
								break;
							default:
								SysUtils.RaiseInvalidFormat();
								break;
						}
						// Precision follows the type letter, so f with precision 2 becomes f2.
						if (length2 > 0)
							stringBuilder.Append(Format, (int)startIndex, length2);
						else if (length2 < 0)
							stringBuilder.Append(startIndex);
						stringBuilder.Append('}');
						// The item always names {0} and only Args[num] is passed, so specifiers
						// consume Args from left to right.
						Buffer.AppendFormat(Provider, stringBuilder.ToString(), new object[] { Args[(int)num] });
						++num;
					}
					else
						Buffer.Append(Format[(int)index1 - 1]);
					++index1;
				}
				while (index1 <= length1);
			}
			return (uint)Buffer.Length;
		}

		/// <summary>
		/// The wide variants forward to the same formatter because .NET strings are already UTF-16.
		/// </summary>
		public static string WideFormat([In] string AFormat, [In] params object[] Args)
			=> SysUtils.Format(AFormat, Args);

		public static string WideFormat([In] string AFormat, [In] object[] Args, [In] TFormatSettings FormatSettings)
			=> SysUtils.Format(AFormat, Args, FormatSettings);

		public static string WideFormat([In] string AFormat, [In] object[] Args, IFormatProvider Provider)
			=> SysUtils.Format(AFormat, Args, Provider);

		public static void WideFmtStr(ref string AResult, [In] string AFormat, [In] params object[] Args)
			=> SysUtils.FmtStr(ref AResult, AFormat, Args);

		public static void WideFmtStr(ref string AResult, [In] string AFormat, [In] object[] Args, [In] TFormatSettings FormatSettings)
			=> SysUtils.FmtStr(ref AResult, AFormat, Args, FormatSettings);

		public static void WideFmtStr(ref string AResult, [In] string AFormat, [In] object[] Args, IFormatProvider Provider)
			=> SysUtils.FmtStr(ref AResult, AFormat, Args, Provider);

		public static uint WideFormatBuf(ref StringBuilder ABuffer, [In] string AFormat, uint AFmtLen, [In] params object[] Args)
			=> SysUtils.FormatBuf(ref ABuffer, AFormat, AFmtLen, Args);

		public static uint WideFormatBuf(ref StringBuilder ABuffer, [In] string AFormat, uint AFmtLen, [In] object[] Args, [In] TFormatSettings FormatSettings)
			=> SysUtils.FormatBuf(ref ABuffer, AFormat, AFmtLen, Args, FormatSettings);

		public static uint WideFormatBuf(ref StringBuilder ABuffer, [In] string AFormat, uint AFmtLen, [In] object[] Args, IFormatProvider Provider)
			=> SysUtils.FormatBuf(ref ABuffer, AFormat, AFmtLen, Args, Provider);

		/// <summary>
		/// Throws EConvertError quoting S when TryStrToFloat fails.
		/// </summary>
		[return: Extended]
		public static double StrToFloat([In] string S)
		{
			double Value;
			if (!SysUtils.TryStrToFloat(S, out Value))
				SysUtils.ConvertErrorFmt(SysSingleton.GetResourceString(typeof(SysConst), "Borland.Vcl.SysConst:SInvalidFloat"), S);
			return Value;
		}

		[return: Extended]
		public static double StrToFloat([In] string S, [In] TFormatSettings FormatSettings)
		{
			double Value;
			if (!SysUtils.TryStrToFloat(S, out Value, FormatSettings))
				SysUtils.ConvertErrorFmt(SysSingleton.GetResourceString(typeof(SysConst), "Borland.Vcl.SysConst:SInvalidFloat"), S);
			return Value;
		}

		[return: Extended]
		public static double StrToFloat([In] string S, IFormatProvider Provider)
		{
			double Value;
			if (!SysUtils.TryStrToFloat(S, out Value, Provider))
				SysUtils.ConvertErrorFmt(SysSingleton.GetResourceString(typeof(SysConst), "Borland.Vcl.SysConst:SInvalidFloat"), S);
			return Value;
		}

		[return: Extended]
		public static double StrToFloatDef([In] string S, [In][Extended] double Default)
		{
			double Value;
			return !SysUtils.TryStrToFloat(S, out Value) ? Default : Value;
		}

		[return: Extended]
		public static double StrToFloatDef([In] string S, [In][Extended] double Default, [In] TFormatSettings FormatSettings)
		{
			double Value;
			return !SysUtils.TryStrToFloat(S, out Value, FormatSettings) ? Default : Value;
		}

		[return: Extended]
		public static double StrToFloatDef([In] string S, [In][Extended] double Default, IFormatProvider Provider)
		{
			double Value;
			return !SysUtils.TryStrToFloat(S, out Value, Provider) ? Default : Value;
		}

		/// <summary>
		/// Parses with the culture's number format patched with the global separators; the currency
		/// settings are left alone.
		/// </summary>
		public static bool TryStrToFloat([In] string S, out double Value)
		{
			NumberFormatInfo format = Thread.CurrentThread.CurrentCulture.NumberFormat.Clone() as NumberFormatInfo;
			SysUtils.AdjustFormatProvider(format, false);
			return SysUtils.TryStrToFloat(S, out Value, (IFormatProvider)format);
		}

		public static bool TryStrToFloat([In] string S, out double Value, [In] TFormatSettings FormatSettings)
		{
			NumberFormatInfo format = Thread.CurrentThread.CurrentCulture.NumberFormat.Clone() as NumberFormatInfo;
			SysUtils.AdjustFormatProvider(format, false, FormatSettings);
			return SysUtils.TryStrToFloat(S, out Value, (IFormatProvider)format);
		}

		/// <summary>
		/// NumberStyles.Float allows surrounding white space, a leading sign, a decimal point and
		/// an exponent, but not thousands separators.
		/// </summary>
		public static bool TryStrToFloat([In] string S, out double Value, IFormatProvider Provider)
			=> double.TryParse(S, NumberStyles.Float, Provider, out Value);

		/// <summary>
		/// Narrows the double to float. A value beyond float range becomes infinity there, and
		/// CheckFinite then throws OverflowException instead of returning false.
		/// </summary>
		public static bool TryStrToFloat([In] string S, out float Value)
		{
			double Value1;
			bool result = SysUtils.TryStrToFloat(S, out Value1);
			Value = 0f;
			if (result)
				Value = (float)CheckFinite((float)Value1);
			return result;
		}

		public static bool TryStrToFloat([In] string S, out float Value, [In] TFormatSettings FormatSettings)
		{
			double Value1;
			bool result = SysUtils.TryStrToFloat(S, out Value1, FormatSettings);
			Value = 0f;
			if (result)
				Value = (float)CheckFinite((float)Value1);
			return result;
		}

		public static bool TryStrToFloat([In] string S, out float Value, IFormatProvider Provider)
		{
			double Value1;
			bool result = SysUtils.TryStrToFloat(S, out Value1, Provider);
			Value = 0f;
			if (result)
				Value = (float)CheckFinite((float)Value1);
			return result;
		}

		/// <summary>
		/// Throws EConvertError with the invalid-float message when TryStrToCurr fails.
		/// </summary>
		public static Currency StrToCurr([In] string S)
		{
			Currency Value;
			if (!SysUtils.TryStrToCurr(S, out Value))
				SysUtils.ConvertErrorFmt(SysSingleton.GetResourceString(typeof(SysConst), "Borland.Vcl.SysConst:SInvalidFloat"), S);
			return Value;
		}

		public static Currency StrToCurr([In] string S, [In] TFormatSettings FormatSettings)
		{
			Currency Value;
			if (!SysUtils.TryStrToCurr(S, out Value, FormatSettings))
				SysUtils.ConvertErrorFmt(SysSingleton.GetResourceString(typeof(SysConst), "Borland.Vcl.SysConst:SInvalidFloat"), S);
			return Value;
		}

		public static Currency StrToCurr([In] string S, IFormatProvider Provider)
		{
			Currency Value;
			if (!SysUtils.TryStrToCurr(S, out Value, Provider))
				SysUtils.ConvertErrorFmt(SysSingleton.GetResourceString(typeof(SysConst), "Borland.Vcl.SysConst:SInvalidFloat"), S);
			return Value;
		}

		public static Currency StrToCurrDef([In] string S, [In] Currency Default)
		{
			Currency Value;
			return !SysUtils.TryStrToCurr(S, out Value) ? Default : Value;
		}

		public static Currency StrToCurrDef([In] string S, [In] Currency Default, [In] TFormatSettings FormatSettings)
		{
			Currency Value;
			return !SysUtils.TryStrToCurr(S, out Value, FormatSettings) ? Default : Value;
		}

		public static Currency StrToCurrDef([In] string S, [In] Currency Default, IFormatProvider Provider)
		{
			Currency Value;
			return !SysUtils.TryStrToCurr(S, out Value, Provider) ? Default : Value;
		}

		/// <summary>
		/// Parses with the global separators patched into a clone of the culture's number format,
		/// as TryStrToFloat does.
		/// </summary>
		public static bool TryStrToCurr([In] string S, out Currency Value)
		{
			NumberFormatInfo format = Thread.CurrentThread.CurrentCulture.NumberFormat.Clone() as NumberFormatInfo;
			SysUtils.AdjustFormatProvider(format, false);
			return SysUtils.TryStrToCurr(S, out Value, (IFormatProvider)format);
		}

		public static bool TryStrToCurr([In] string S, out Currency Value, [In] TFormatSettings FormatSettings)
		{
			NumberFormatInfo format = Thread.CurrentThread.CurrentCulture.NumberFormat.Clone() as NumberFormatInfo;
			SysUtils.AdjustFormatProvider(format, false, FormatSettings);
			return SysUtils.TryStrToCurr(S, out Value, (IFormatProvider)format);
		}

		public static bool TryStrToCurr([In] string S, out Currency Value, IFormatProvider Provider)
			=> Currency.TryParse(S, NumberStyles.Float, Provider, out Value);

		/// <summary>
		/// Places the symbol by pattern index: 0 prefix, 1 suffix, 2 prefix with a space, 3 suffix
		/// with a space. Pattern 2 with symbol $ and value 1.00 gives "$ 1.00"; any index above 3
		/// returns null.
		/// </summary>
		public static string AddCurrencySymbol([In] string Value, [In] string CurrSymbol, byte CurrFormat)
		{
			switch (CurrFormat)
			{
				case 0:
					return SysUtils.Format("%s%s", CurrSymbol, Value);
				case 1:
					return SysUtils.Format("%s%s", Value, CurrSymbol);
				case 2:
					return SysUtils.Format("%s %s", CurrSymbol, Value);
				case 3:
					return SysUtils.Format("%s %s", Value, CurrSymbol);
				default:
					return (string)null;
			}
		}

		/// <summary>
		/// Uses the provider's NumberFormatInfo symbol and positive pattern when it has one;
		/// otherwise the global CurrencyString and CurrencyFormat.
		/// </summary>
		public static string AddCurrencySymbol([In] string Value, IFormatProvider Provider)
		{
			NumberFormatInfo numberFormatInfo = (NumberFormatInfo)null;
			if (Provider != null)
				numberFormatInfo = Provider.GetFormat(typeof(NumberFormatInfo)) as NumberFormatInfo;
			return numberFormatInfo != null ? SysUtils.AddCurrencySymbol(Value, numberFormatInfo.CurrencySymbol, (byte)numberFormatInfo.CurrencyPositivePattern) : SysUtils.AddCurrencySymbol(Value, SysUtils.CurrencyString, SysUtils.CurrencyFormat);
		}

		/// <summary>
		/// Sixteen negative layouts indexed 0 to 15: parentheses, a leading or trailing minus, and
		/// the symbol before or after the value, with or without a space. Pattern 1 gives -$5 and
		/// pattern 8 gives -5 $; any other index returns null.
		/// </summary>
		public static string AddNegCurrencySymbol([In] string Value, [In] string CurrSymbol, byte CurrFormat)
		{
			switch (CurrFormat)
			{
				case 0:
					return SysUtils.Format("(%s%s)", CurrSymbol, Value);
				case 1:
					return SysUtils.Format("-%s%s", CurrSymbol, Value);
				case 2:
					return SysUtils.Format("%s-%s", CurrSymbol, Value);
				case 3:
					return SysUtils.Format("%s%s-", CurrSymbol, Value);
				case 4:
					return SysUtils.Format("(%s%s)", Value, CurrSymbol);
				case 5:
					return SysUtils.Format("-%s%s", Value, CurrSymbol);
				case 6:
					return SysUtils.Format("%s-%s", Value, CurrSymbol);
				case 7:
					return SysUtils.Format("%s%s-", Value, CurrSymbol);
				case 8:
					return SysUtils.Format("-%s %s", Value, CurrSymbol);
				case 9:
					return SysUtils.Format("-%s %s", CurrSymbol, Value);
				case 10:
					return SysUtils.Format("%s %s-", Value, CurrSymbol);
				case 11:
					return SysUtils.Format("%s %s-", CurrSymbol, Value);
				case 12:
					return SysUtils.Format("%s -%s", CurrSymbol, Value);
				case 13:
					return SysUtils.Format("%s -%s", Value, CurrSymbol);
				case 14:
					return SysUtils.Format("(%s- %s)", CurrSymbol, Value);
				case 15:
					return SysUtils.Format("(%s %s)", Value, CurrSymbol);
				default:
					return (string)null;
			}
		}

		/// <summary>
		/// Uses the provider's symbol and negative pattern when it has a NumberFormatInfo;
		/// otherwise the global CurrencyString and NegCurrFormat.
		/// </summary>
		public static string AddNegCurrencySymbol([In] string Value, IFormatProvider Provider)
		{
			NumberFormatInfo numberFormatInfo = (NumberFormatInfo)null;
			if (Provider != null)
				numberFormatInfo = Provider.GetFormat(typeof(NumberFormatInfo)) as NumberFormatInfo;
			return numberFormatInfo != null ? SysUtils.AddNegCurrencySymbol(Value, numberFormatInfo.CurrencySymbol, (byte)numberFormatInfo.CurrencyNegativePattern) : SysUtils.AddNegCurrencySymbol(Value, SysUtils.CurrencyString, SysUtils.NegCurrFormat);
		}

		/// <summary>
		/// General format with 15 significant digits and no forced decimals.
		/// </summary>
		public static string FloatToStr([Extended] double Value) => SysUtils.FloatToStrF(Value, TFloatFormat.ffGeneral, 15, 0);

		public static string FloatToStr([Extended] double Value, [In] TFormatSettings FormatSettings) => SysUtils.FloatToStrF(Value, TFloatFormat.ffGeneral, 15, 0, FormatSettings);

		public static string FloatToStr([Extended] double Value, IFormatProvider Provider) => SysUtils.FloatToStrF(Value, TFloatFormat.ffGeneral, 15, 0, Provider);

		/// <summary>
		/// Formats with the culture's number format patched with both the separators and the
		/// currency settings.
		/// </summary>
		public static string FloatToStrF([Extended] double Value, TFloatFormat Format, int Precision, int Digits)
		{
			NumberFormatInfo format = Thread.CurrentThread.CurrentCulture.NumberFormat.Clone() as NumberFormatInfo;
			SysUtils.AdjustFormatProvider(format, true);
			return SysUtils.FloatToStrF(Value, Format, Precision, Digits, (IFormatProvider)format);
		}

		public static string FloatToStrF([Extended] double Value, TFloatFormat Format, int Precision, int Digits, [In] TFormatSettings FormatSettings)
		{
			NumberFormatInfo format = Thread.CurrentThread.CurrentCulture.NumberFormat.Clone() as NumberFormatInfo;
			SysUtils.AdjustFormatProvider(format, true, FormatSettings);
			return SysUtils.FloatToStrF(Value, Format, Precision, Digits, (IFormatProvider)format);
		}

		/// <summary>
		/// Builds a .NET custom pattern from Precision and Digits. ffExponent, or a magnitude with
		/// at least Precision digits (|log10| &gt;= Precision), uses an exponent pattern with no
		/// padding or currency symbol. Otherwise num1 = Precision - trunc(|log10|) - 1 fractional
		/// places are allowed: as optional # for ffGeneral, or as fixed 0s capped at Digits. For
		/// 3.14159, Precision 15, ffFixed and Digits 2: log10 ≈ 0.497, num1 = 14, capped to 2,
		/// pattern 0.00, result 3.14.
		/// </summary>
		public static string FloatToStrF([Extended] double Value, TFloatFormat Format, int Precision, int Digits, IFormatProvider Provider)
		{
			string str = "";
			bool flag = true;
			int num1 = Digits;
			if (Format == TFloatFormat.ffExponent)
			{
				if (Digits <= 0)
					Digits = 1;
				// ffExponent gives Precision significant digits and at least Digits exponent
				// digits: Precision 4 and Digits 2 give 0.000E+00.
				str = "0." + SysSingleton.StringOfChar('0', Precision - 1) + "E+" + SysSingleton.StringOfChar('0', Digits);
			}
			else
			{
				// |log10| also counts the leading zeros of small values, so 0.001 gives 3 just as
				// 1000 does. Zero is mapped to 0 so log10(0) is never taken.
				double num2 = Value != 0.0 ? CheckFinite(Math.Abs(Math.Log10(CheckFinite(Math.Abs(Value))))) : 0.0;
				if (num2 >= (double)Precision)
				{
					// Too many integer digits or leading zeros for Precision, so the value falls
					// back to scientific notation.
					str = "0." + SysSingleton.StringOfChar('#', Precision - 1) + "E-0";
				}
				else
				{
					flag = false;
					num1 = (int)((long)Precision - SysSingleton.Trunc(num2) - 1L);
					if (Format == TFloatFormat.ffGeneral)
					{
						str = SysSingleton.StringOfChar('#', num1);
						// For ffGeneral, Digits takes the # count, so the padding step below never
						// adds zeros.
						Digits = num1;
					}
					else
					{
						if (Digits < num1)
							num1 = Digits;
						str = SysSingleton.StringOfChar('0', num1);
					}
					// ffNumber and ffCurrency add grouping through #,0.
					if (Format == TFloatFormat.ffNumber || Format == TFloatFormat.ffCurrency)
						str = "#,0." + str;
					else
						str = "0." + str;
				}
			}
			// Negative currency is formatted by its magnitude so AddNegCurrencySymbol can place
			// the sign itself.
			string str1 = flag || Value >= 0.0 || Format != TFloatFormat.ffCurrency ? Value.ToString(str, Provider) : CheckFinite(-Value).ToString(str, Provider);
			if (!flag)
			{
				// Pads with zeros up to Digits when Precision allowed fewer places. With no
				// fractional places the pattern ends in "0.", which prints no separator, so the
				// global DecimalSeparator is added first.
				if (Digits > num1)
					str1 = num1 == 0 ? str1 + SysUtils.DecimalSeparator + SysSingleton.StringOfChar('0', Digits - num1) : str1 + SysSingleton.StringOfChar('0', Digits - num1);
				if (Format == TFloatFormat.ffCurrency)
				{
					str1 = Value < 0.0 ? SysUtils.AddNegCurrencySymbol(str1, Provider) : SysUtils.AddCurrencySymbol(str1, Provider);
				}
			}
			return str1;
		}

		/// <summary>
		/// General currency format with no fixed digit count.
		/// </summary>
		public static string CurrToStr(Currency Value) => SysUtils.CurrToStrF(Value, TFloatFormat.ffGeneral, 0);

		public static string CurrToStr(Currency Value, [In] TFormatSettings FormatSettings) => SysUtils.CurrToStrF(Value, TFloatFormat.ffGeneral, 0, FormatSettings);

		public static string CurrToStr(Currency Value, IFormatProvider Provider) => SysUtils.CurrToStrF(Value, TFloatFormat.ffGeneral, 0, Provider);

		public static string CurrToStrF(Currency Value, TFloatFormat Format, int Digits)
		{
			NumberFormatInfo format = Thread.CurrentThread.CurrentCulture.NumberFormat.Clone() as NumberFormatInfo;
			SysUtils.AdjustFormatProvider(format, true);
			return SysUtils.CurrToStrF(Value, Format, Digits, (IFormatProvider)format);
		}

		public static string CurrToStrF(Currency Value, TFloatFormat Format, int Digits, [In] TFormatSettings FormatSettings)
		{
			NumberFormatInfo format = Thread.CurrentThread.CurrentCulture.NumberFormat.Clone() as NumberFormatInfo;
			SysUtils.AdjustFormatProvider(format, true, FormatSettings);
			return SysUtils.CurrToStrF(Value, Format, Digits, (IFormatProvider)format);
		}

		/// <summary>
		/// ffExponent uses one digit before the point and 18 after. ffFixed gives exactly Digits
		/// places, ffNumber and ffCurrency also group thousands, and any other format returns null.
		/// </summary>
		public static string CurrToStrF(Currency Value, TFloatFormat Format, int Digits, IFormatProvider Provider)
		{
			switch (Format)
			{
				case TFloatFormat.ffExponent:
					if (Digits <= 0)
						Digits = 1;
					return Value.ToString("0." + SysSingleton.StringOfChar('0', 18) + "E+" + SysSingleton.StringOfChar('0', Digits), Provider);
				case TFloatFormat.ffGeneral:
					return Value.ToString(Value.GeneralFormatString(), Provider);
				case TFloatFormat.ffFixed:
					return Value.ToString("0." + SysSingleton.StringOfChar('0', Digits), Provider);
				default:
					if (Format != TFloatFormat.ffNumber && Format != TFloatFormat.ffCurrency)
						return (string)null;
					Currency num = Value;
					// A negative value is formatted by its magnitude so the sign comes from the
					// negative currency pattern.
					if (Format == TFloatFormat.ffCurrency && Value < (Currency)0)
						num = -Value;
					string s = num.ToString("#,0." + SysSingleton.StringOfChar('0', Digits), Provider);
					return Format == TFloatFormat.ffCurrency ? (!(Value >= (Currency)0) ? SysUtils.AddNegCurrencySymbol(s, Provider) : SysUtils.AddCurrencySymbol(s, Provider)) : s;
			}
		}

		public static Currency MinCurrency() => Currency.MinValue();

		public static Currency MaxCurrency() => Currency.MaxValue();

		/// <summary>
		/// Range check against the Currency limits; when it fails AResult stays default and false
		/// is returned.
		/// </summary>
		public static bool TryFloatToCurr([In][Extended] double Value, out Currency AResult)
		{
			bool flag = (Currency)Value >= Currency.MinValue() && (Currency)Value <= Currency.MaxValue();
			AResult = default(Currency);
			if (flag)
				AResult = (Currency)Value;
			return flag;
		}

		/// <summary>
		/// The error message shows Value formatted by FloatToStrF with 15 digits.
		/// </summary>
		public static Currency FloatToCurr([In][Extended] double Value)
		{
			Currency AResult;
			if (!SysUtils.TryFloatToCurr(Value, out AResult))
				SysUtils.ConvertErrorFmt(SysSingleton.GetResourceString(typeof(SysConst), "Borland.Vcl.SysConst:SInvalidCurrency"), SysUtils.FloatToStrF(Value, TFloatFormat.ffGeneral, 15, 0));
			return AResult;
		}

		/// <summary>
		/// Splits a TDateTime into whole days shifted by 693594 and the time part in milliseconds
		/// (fraction × 86400000, so a time part of 0.5 gives 43200000). The time is stored as a
		/// magnitude so ValidateTimeStamp accepts it, and TimeStampToDateTime subtracts it again
		/// for dates below zero.
		/// </summary>
		public static TTimeStamp DateTimeToTimeStamp(TDateTime ADateTime)
		{
			TTimeStamp timeStamp;
			timeStamp.Date = (int)(TDateTime.op_Trunc(ADateTime) + 693594L);
			timeStamp.Time = Convert.ToInt32(CheckFinite((double)ADateTime.Time() * 86400000.0));
			if (timeStamp.Time < 0)
				timeStamp.Time = -timeStamp.Time;
			return timeStamp;
		}

		/// <summary>
		/// Valid only with Time &gt;= 0 and Date &gt; 0; otherwise EConvertError reports both
		/// fields.
		/// </summary>
		internal static void ValidateTimeStamp([In] TTimeStamp ATimeStamp)
		{
			if (ATimeStamp.Time >= 0 && ATimeStamp.Date > 0)
				return;
			SysUtils.ConvertErrorFmt(SysSingleton.GetResourceString(typeof(SysConst), "Borland.Vcl.SysConst:SInvalidTimeStamp"), ATimeStamp.Date, ATimeStamp.Time);
		}

		/// <summary>
		/// Inverse of DateTimeToTimeStamp: removes the same 693594-day shift and applies the
		/// milliseconds as a day fraction, subtracting it when the shifted date is negative.
		/// </summary>
		public static TDateTime TimeStampToDateTime([In] TTimeStamp ATimeStamp)
		{
			SysUtils.ValidateTimeStamp(ATimeStamp);
			TDateTime dateTime1 = (TDateTime)(ATimeStamp.Date - 693594);
			if (dateTime1 < (TDateTime)0)
				dateTime1 = dateTime1 - CheckFinite(ATimeStamp.Time / 86400000.0);
			else
				dateTime1 = dateTime1 + CheckFinite(ATimeStamp.Time / 86400000.0);
			return dateTime1;
		}

		/// <summary>
		/// Whole days and leftover milliseconds with no day shift: 90000000 ms gives Date 1 and
		/// Time 3600000. Negative input gives negative fields, which ValidateTimeStamp later
		/// rejects.
		/// </summary>
		public static TTimeStamp MSecsToTimeStamp(long MSecs)
		{
			TTimeStamp timeStamp;
			timeStamp.Date = (int)(MSecs / 86400000L);
			timeStamp.Time = (int)(MSecs % 86400000L);
			return timeStamp;
		}

		/// <summary>
		/// Validates first, then flattens to milliseconds; Date is widened to long before the
		/// multiply so large dates do not overflow int.
		/// </summary>
		public static long TimeStampToMSecs([In] TTimeStamp ATimeStamp)
		{
			SysUtils.ValidateTimeStamp(ATimeStamp);
			return (long)ATimeStamp.Date * 86400000L + (long)ATimeStamp.Time;
		}

		public static bool TryEncodeTime(ushort Hour, ushort Min, ushort Sec, ushort MSec, out TDateTime Time)
		{
			bool dateTime = TDateTime.TryEncodeTime(Hour, Min, Sec, MSec, out Time);
			return dateTime;
		}

		public static TDateTime EncodeTime(ushort Hour, ushort Min, ushort Sec, ushort MSec) => TDateTime.EncodeTime(Hour, Min, Sec, MSec);

		public static void DecodeTime([In] TDateTime ADateTime, ref ushort Hour, ref ushort Min, ref ushort Sec, ref ushort MSec)
			=> TDateTime.DecodeTime(ADateTime, out Hour, out Min, out Sec, out MSec);

		public static bool IsLeapYear(ushort Year) => TDateTime.IsLeapYear(Year);

		public static bool TryEncodeDate(ushort Year, ushort Month, ushort Day, out TDateTime Date) => TDateTime.TryEncodeDate(Year, Month, Day, out Date);

		public static TDateTime EncodeDate(ushort Year, ushort Month, ushort Day) => TDateTime.EncodeDate(Year, Month, Day);

		public static bool DecodeDateFully([In] TDateTime ADateTime, ref ushort Year, ref ushort Month, ref ushort Day, ref ushort DOW)
			=> TDateTime.DecodeDate(ADateTime, out Year, out Month, out Day, out DOW);

		public static void DecodeDate([In] TDateTime ADateTime, ref ushort Year, ref ushort Month, ref ushort Day)
			=> TDateTime.DecodeDate(ADateTime, out Year, out Month, out Day);

		/// <summary>
		/// Fills the SYSTEMTIME fields in place; the day of week from DecodeDateFully is lowered by
		/// one.
		/// </summary>
		public static void DateTimeToSystemTime([In] TDateTime ADateTime, ref _SYSTEMTIME SystemTime)
		{
			SysUtils.DecodeDateFully(ADateTime, ref SystemTime.wYear, ref SystemTime.wMonth, ref SystemTime.wDay, ref SystemTime.wDayOfWeek);
			SystemTime.wDayOfWeek = (ushort)((uint)SystemTime.wDayOfWeek - 1U);
			SysUtils.DecodeTime(ADateTime, ref SystemTime.wHour, ref SystemTime.wMinute, ref SystemTime.wSecond, ref SystemTime.wMilliseconds);
		}

		/// <summary>
		/// For a negative date the time is subtracted, matching the signed convention used in
		/// TimeStampToDateTime and TryStrToDateTime.
		/// </summary>
		public static TDateTime SystemTimeToDateTime([In] _SYSTEMTIME SystemTime)
		{
			TDateTime dateTime = SysUtils.EncodeDate(SystemTime.wYear, SystemTime.wMonth, SystemTime.wDay);
			return dateTime >= (TDateTime)0 ? (TDateTime)(dateTime + SysUtils.EncodeTime(SystemTime.wHour, SystemTime.wMinute, SystemTime.wSecond, SystemTime.wMilliseconds)) : (TDateTime)(dateTime - SysUtils.EncodeTime(SystemTime.wHour, SystemTime.wMinute, SystemTime.wSecond, SystemTime.wMilliseconds));
		}

		public static ushort DayOfWeek([In] TDateTime ADateTime) => (ushort)ADateTime.DayOfWeek();

		public static TDateTime Date() => TDateTime.TheDate();

		public static TDateTime Time() => TDateTime.TheTime();

		public static TDateTime GetTime() => TDateTime.TheTime();

		public static TDateTime Now() => TDateTime.Now();

		public static TDateTime IncMonth([In] TDateTime ADateTime, int NumberOfMonths = 1) => ADateTime.AddMonth(NumberOfMonths);

		/// <summary>
		/// Round-trips the parts through a TDateTime, so the month arithmetic and any day
		/// adjustment follow TDateTime.AddMonth.
		/// </summary>
		public static void IncAMonth(ref ushort Year, ref ushort Month, ref ushort Day, int NumberOfMonths = 1)
			=> SysUtils.DecodeDate(SysUtils.EncodeDate(Year, Month, Day).AddMonth(NumberOfMonths), ref Year, ref Month, ref Day);

		public static void ReplaceTime(ref TDateTime ADateTime, [In] TDateTime NewTime) => ADateTime = ADateTime.ReplaceTime(NewTime);

		public static void ReplaceDate(ref TDateTime ADateTime, [In] TDateTime NewDate) => ADateTime = ADateTime.ReplaceDate(NewDate);

		public static ushort CurrentYear() => TDateTime.TheYear();

		/// <summary>
		/// Uses the global ShortDateFormat with the global-patched provider built by
		/// DateTimeToString.
		/// </summary>
		public static string DateToStr([In] TDateTime ADateTime)
		{
			string Result = null;
			SysUtils.DateTimeToString(ref Result, SysUtils.ShortDateFormat, ADateTime);
			return Result;
		}

		public static string DateToStr([In] TDateTime ADateTime, [In] TFormatSettings FormatSettings)
		{
			string Result = null;
			SysUtils.DateTimeToString(ref Result, FormatSettings.ShortDateFormat, ADateTime, FormatSettings);
			return Result;
		}

		/// <summary>
		/// With a provider that supplies a DateTimeFormatInfo, its short date pattern is converted
		/// to the native syntax and converted back inside DateTimeToString; otherwise the global
		/// ShortDateFormat is used.
		/// </summary>
		public static string DateToStr([In] TDateTime ADateTime, IFormatProvider Provider)
		{
			DateTimeFormatInfo dateTimeFormatInfo = (DateTimeFormatInfo)null;
			if (Provider != null)
				dateTimeFormatInfo = Provider.GetFormat(typeof(DateTimeFormatInfo)) as DateTimeFormatInfo;
			string Result = null;
			SysUtils.DateTimeToString(ref Result, dateTimeFormatInfo == null ? SysUtils.ShortDateFormat : SysUtils.ConvertClrDateTimeFormat(dateTimeFormatInfo.ShortDatePattern), ADateTime, Provider);
			return Result;
		}

		public static string TimeToStr([In] TDateTime ADateTime)
		{
			string Result = null;
			SysUtils.DateTimeToString(ref Result, SysUtils.LongTimeFormat, ADateTime);
			return Result;
		}

		public static string TimeToStr([In] TDateTime ADateTime, [In] TFormatSettings FormatSettings)
		{
			string Result = null;
			SysUtils.DateTimeToString(ref Result, FormatSettings.LongTimeFormat, ADateTime, FormatSettings);
			return Result;
		}

		public static string TimeToStr([In] TDateTime ADateTime, IFormatProvider Provider)
		{
			DateTimeFormatInfo dateTimeFormatInfo = (DateTimeFormatInfo)null;
			if (Provider != null)
				dateTimeFormatInfo = Provider.GetFormat(typeof(DateTimeFormatInfo)) as DateTimeFormatInfo;
			string Result = null;
			SysUtils.DateTimeToString(ref Result, dateTimeFormatInfo == null ? SysUtils.LongTimeFormat : SysUtils.ConvertClrDateTimeFormat(dateTimeFormatInfo.LongTimePattern), ADateTime, Provider);
			return Result;
		}

		/// <summary>
		/// A value with no time part prints only the date. Otherwise an empty format string is
		/// passed, leaving the layout to TDateTime.ToString.
		/// </summary>
		public static string DateTimeToStr([In] TDateTime ADateTime)
		{
			string Result = null;
			if (ADateTime.Time() == (TDateTime)0)
				SysUtils.DateTimeToString(ref Result, SysUtils.ShortDateFormat, ADateTime);
			else
				SysUtils.DateTimeToString(ref Result, "", ADateTime);
			return Result;
		}

		public static string DateTimeToStr([In] TDateTime ADateTime, [In] TFormatSettings FormatSettings)
		{
			string Result = null;
			if (ADateTime.Time() == (TDateTime)0)
				SysUtils.DateTimeToString(ref Result, FormatSettings.ShortDateFormat, ADateTime, FormatSettings);
			else
				SysUtils.DateTimeToString(ref Result, "", ADateTime, FormatSettings);
			return Result;
		}

		public static string DateTimeToStr([In] TDateTime ADateTime, IFormatProvider Provider)
		{
			DateTimeFormatInfo dateTimeFormatInfo = (DateTimeFormatInfo)null;
			string Result = null;
			if (ADateTime.Time() == (TDateTime)0)
			{
				if (Provider != null)
					dateTimeFormatInfo = Provider.GetFormat(typeof(DateTimeFormatInfo)) as DateTimeFormatInfo;
				if (dateTimeFormatInfo != null)
					SysUtils.DateTimeToString(ref Result, SysUtils.ConvertClrDateTimeFormat(dateTimeFormatInfo.ShortDatePattern), ADateTime, Provider);
				else
					SysUtils.DateTimeToString(ref Result, SysUtils.ShortDateFormat, ADateTime, Provider);
			}
			else
				SysUtils.DateTimeToString(ref Result, "", ADateTime, Provider);
			return Result;
		}

		/// <summary>
		/// Format is in the native token syntax and is converted to a .NET pattern before use.
		/// </summary>
		public static string FormatDateTime([In] string Format, TDateTime ADateTime)
		{
			string Result = null;
			SysUtils.DateTimeToString(ref Result, Format, ADateTime);
			return Result;
		}

		public static string FormatDateTime([In] string Format, TDateTime ADateTime, [In] TFormatSettings FormatSettings)
		{
			string Result = null;
			SysUtils.DateTimeToString(ref Result, Format, ADateTime, FormatSettings);
			return Result;
		}

		public static string FormatDateTime([In] string Format, TDateTime ADateTime, IFormatProvider Provider)
		{
			string Result = null;
			SysUtils.DateTimeToString(ref Result, Format, ADateTime, Provider);
			return Result;
		}

		/// <summary>
		/// Advances 1-based Pos past spaces only; tabs and other blanks are not skipped.
		/// </summary>
		internal static void ScanBlanks([In] string S, ref int Pos)
		{
			int num = Pos;
			while (num <= (S != null ? S.Length : 0) && (int)S[num - 1] == 32 /*0x20*/)
				++num;
			Pos = num;
		}

		/// <summary>
		/// Reads at most four digits after skipping spaces: the loop stops once the value reaches
		/// 1000, so "12345" yields 1234 and leaves Pos on the 5. CharCount records how many digits
		/// were read; Pos and Number change only on success.
		/// </summary>
		internal static bool ScanNumber([In] string S, ref int Pos, ref ushort Number, ref byte CharCount)
		{
			bool flag = false;
			CharCount = (byte)0;
			SysUtils.ScanBlanks(S, ref Pos);
			int num1 = Pos;
			ushort num2 = 0;
			while (num1 <= (S != null ? S.Length : 0) && char.IsDigit(S[num1 - 1]) && (int)num2 < 1000)
			{
				num2 = (ushort)((uint)(ushort)((uint)num2 * 10U) + (uint)((short)S[num1 - 1] - 48 /*0x30*/));
				++num1;
			}
			if (num1 > Pos)
			{
				CharCount = (byte)(num1 - Pos);
				Pos = num1;
				Number = num2;
				flag = true;
			}
			return flag;
		}

		/// <summary>
		/// Case-insensitive match of Symbol at Pos after skipping spaces. An empty Symbol never
		/// matches and leaves Pos unchanged.
		/// </summary>
		internal static bool ScanString([In] string S, ref int Pos, [In] string Symbol)
		{
			bool flag = false;
			if (SysSingleton.StrCompare(Symbol, "") != 0)
			{
				SysUtils.ScanBlanks(S, ref Pos);
				if (SysUtils.WideCompareText(Symbol, SysSingleton.Copy(S, Pos, Symbol != null ? Symbol.Length : 0)) == 0)
				{
					Pos += Symbol != null ? Symbol.Length : 0;
					flag = true;
				}
			}
			return flag;
		}

		/// <summary>
		/// Returns the order implied by the first Y/E, M or D letter in the format, ignoring case
		/// by clearing bit 0x20 (&amp; 223). dd/MM/yyyy gives doDMY; a format with none of these
		/// letters gives doMDY.
		/// </summary>
		internal static TDateOrder GetDateOrder([In] string DateFormat)
		{
			int index = 1;
			while (index <= (DateFormat != null ? DateFormat.Length : 0))
			{
				switch ((char)(DateFormat[index - 1] & 223))
				{
					case 'E':
					case 'Y':
						return TDateOrder.doYMD;
					case 'M':
						return TDateOrder.doMDY;
					case 'D':
						return TDateOrder.doDMY;
					default:
						++index;
						break;
				}
			}
			return TDateOrder.doMDY;
		}

		internal static bool ScanDate([In] string S, ref int Pos, ref TDateTime Date)
		{
			return SysUtils.ScanDate(S, ref Pos, ref Date, SysUtils.ShortDateFormat, SysUtils.DateSeparator, SysUtils.TwoDigitYearCenturyWindow);
		}

		internal static bool ScanDate([In] string S, ref int Pos, ref TDateTime Date, [In] TFormatSettings FormatSettings)
		{
			return SysUtils.ScanDate(S, ref Pos, ref Date, FormatSettings.ShortDateFormat, FormatSettings.DateSeparator, FormatSettings.TwoDigitYearCenturyWindow);
		}

		/// <summary>
		/// Parses two or three numbers separated by Separator, in the order DateFormat implies.
		/// With two numbers the current year is used; with three, a year written with at most two
		/// digits is placed by CenturyWindow. A trailing separator and spaces are consumed, and
		/// TryEncodeDate does the range check.
		/// </summary>
		private static bool ScanDate(string S, ref int Pos, ref TDateTime Date, string DateFormat, string Separator, ushort CenturyWindow)
		{
			ushort Number1 = 0;
			byte CharCount1 = 0;
			ushort Number2 = 0;
			byte CharCount2 = 0;
			ushort Number3 = 0;
			byte CharCount3 = 0;
			ushort Year = 0;
			ushort Month = 0;
			ushort Day = 0;
			byte num = 0;
			TDateOrder dateOrder = SysUtils.GetDateOrder(DateFormat);
			if (!SysUtils.ScanNumber(S, ref Pos, ref Number1, ref CharCount1) || !SysUtils.ScanString(S, ref Pos, Separator) || !SysUtils.ScanNumber(S, ref Pos, ref Number2, ref CharCount2))
				return false;
			if (SysUtils.ScanString(S, ref Pos, Separator))
			{
				if (!SysUtils.ScanNumber(S, ref Pos, ref Number3, ref CharCount3))
					return false;
				switch (dateOrder)
				{
					case TDateOrder.doMDY:
						Year = Number3;
						num = CharCount3;
						Month = Number1;
						Day = Number2;
						break;
					case TDateOrder.doDMY:
						Year = Number3;
						num = CharCount3;
						Month = Number2;
						Day = Number1;
						break;
					case TDateOrder.doYMD:
						Year = Number1;
						num = CharCount1;
						Month = Number2;
						Day = Number3;
						break;
				}
				// For a year of one or two digits, num1 is the current year minus the window. Its
				// century is added, and a result below num1 moves up one century, so years fall
				// between num1 and num1 + 99. With num1 = N·100 + 40, 45 becomes N·100 + 45 and 30
				// becomes (N + 1)·100 + 30. A window of 0 keeps the current century.
				if ((int)num <= 2)
				{
					int num1 = (int)TDateTime.TheYear() - (int)CenturyWindow;
					Year += (ushort)(num1 / 100 * 100);
					if (CenturyWindow > (ushort)0 && (int)Year < num1)
						Year += (ushort)100;
				}
			}
			else
			{
				Year = TDateTime.TheYear();
				// Only DMY puts the day first; YMD with two numbers reads month then day, as MDY
				// does.
				if (dateOrder == TDateOrder.doDMY)
				{
					Day = Number1;
					Month = Number2;
				}
				else
				{
					Month = Number1;
					Day = Number2;
				}
			}
			SysUtils.ScanString(S, ref Pos, Separator);
			SysUtils.ScanBlanks(S, ref Pos);
			return SysUtils.TryEncodeDate(Year, Month, Day, out Date);
		}

		internal static bool ScanTime([In] string S, ref int Pos, ref TDateTime Time)
		{
			return SysUtils.ScanTime(S, ref Pos, ref Time, SysUtils.TimeAMString, SysUtils.TimePMString, SysUtils.TimeSeparator, SysUtils.DecimalSeparator);
		}

		internal static bool ScanTime([In] string S, ref int Pos, ref TDateTime Time, [In] TFormatSettings FormatSettings)
		{
			return SysUtils.ScanTime(S, ref Pos, ref Time, FormatSettings.TimeAMString, FormatSettings.TimePMString, FormatSettings.TimeSeparator, FormatSettings.DecimalSeparator);
		}

		/// <summary>
		/// Accepts an optional AM/PM marker before or after h[:m[:s[.ms]]]. Each separator is
		/// optional, but once a separator is present the number after it is required. The locale's
		/// markers are tried before the literal AM and PM.
		/// </summary>
		private static bool ScanTime(string S, ref int Pos, ref TDateTime Time, string AMString, string PMString, string Separator, string Decimal)
		{
			ushort Number1 = 0;
			byte CharCount = 0;
			bool time1 = false;
			int num = -1;
			if (SysUtils.ScanString(S, ref Pos, AMString) || SysUtils.ScanString(S, ref Pos, "AM"))
				num = 0;
			else if (SysUtils.ScanString(S, ref Pos, PMString) || SysUtils.ScanString(S, ref Pos, "PM"))
				num = 12;
			if (num >= 0)
				SysUtils.ScanBlanks(S, ref Pos);
			if (SysUtils.ScanNumber(S, ref Pos, ref Number1, ref CharCount))
			{
				ushort Number2 = 0;
				ushort Number3 = 0;
				ushort Number4 = 0;
				// Short-circuit chain: a missing separator ends the time with the later parts left
				// at 0, while a separator with no number after it fails the whole parse.
				if (!SysUtils.ScanString(S, ref Pos, Separator) || SysUtils.ScanNumber(S, ref Pos, ref Number2, ref CharCount) && (!SysUtils.ScanString(S, ref Pos, Separator) || SysUtils.ScanNumber(S, ref Pos, ref Number3, ref CharCount) && (!SysUtils.ScanString(S, ref Pos, Decimal) || SysUtils.ScanNumber(S, ref Pos, ref Number4, ref CharCount))))
				{
					if (num < 0)
					{
						if (SysUtils.ScanString(S, ref Pos, AMString) || SysUtils.ScanString(S, ref Pos, "AM"))
							num = 0;
						else if (SysUtils.ScanString(S, ref Pos, PMString) || SysUtils.ScanString(S, ref Pos, "PM"))
							num = 12;
					}
					// For 12-hour input the hour must be 1 to 12. 12 becomes 0 and PM then adds
					// 12, so 12 AM is 0, 12 PM is 12 and 1 PM is 13.
					if (num >= 0)
					{
						if ((int)Number1 == 0 || (int)Number1 > 12)
							return false;
						if ((int)Number1 == 12)
							Number1 = (ushort)0;
						Number1 += (ushort)num;
					}
					SysUtils.ScanBlanks(S, ref Pos);
					time1 = SysUtils.TryEncodeTime(Number1, Number2, Number3, Number4, out Time);
				}
			}
			return time1;
		}

		public static TDateTime StrToDate([In] string S)
		{
			TDateTime Value;
			if (!SysUtils.TryStrToDate(S, out Value))
				SysUtils.ConvertErrorFmt(SysSingleton.GetResourceString(typeof(SysConst), "Borland.Vcl.SysConst:SInvalidDate"), S);
			return Value;
		}

		public static TDateTime StrToDate([In] string S, [In] TFormatSettings FormatSettings)
		{
			TDateTime Value;
			if (!SysUtils.TryStrToDate(S, out Value, FormatSettings))
				SysUtils.ConvertErrorFmt(SysSingleton.GetResourceString(typeof(SysConst), "Borland.Vcl.SysConst:SInvalidDate"), S);
			return Value;
		}

		public static TDateTime StrToDate([In] string S, IFormatProvider Provider)
		{
			TDateTime Value;
			if (!SysUtils.TryStrToDate(S, out Value, Provider))
				SysUtils.ConvertErrorFmt(SysSingleton.GetResourceString(typeof(SysConst), "Borland.Vcl.SysConst:SInvalidDate"), S);
			return Value;
		}

		public static TDateTime StrToDateDef([In] string S, [In] TDateTime Default)
		{
			TDateTime Value;
			return !SysUtils.TryStrToDate(S, out Value) ? Default : Value;
		}

		public static TDateTime StrToDateDef([In] string S, [In] TDateTime Default, [In] TFormatSettings FormatSettings)
		{
			TDateTime Value;
			return !SysUtils.TryStrToDate(S, out Value, FormatSettings) ? Default : Value;
		}

		public static TDateTime StrToDateDef([In] string S, [In] TDateTime Default, IFormatProvider Provider)
		{
			TDateTime Value;
			return !SysUtils.TryStrToDate(S, out Value, Provider) ? Default : Value;
		}

		/// <summary>
		/// Succeeds only when ScanDate accepts the text and nothing is left after it, that is, when
		/// Pos ends past the length.
		/// </summary>
		public static bool TryStrToDate([In] string S, out TDateTime Value)
		{
			int Pos = 1;
			Value = default(TDateTime);
			int num = !SysUtils.ScanDate(S, ref Pos, ref Value) || Pos <= (S != null ? S.Length : 0) ? 0 : 1;
			return num != 0;
		}

		public static bool TryStrToDate([In] string S, out TDateTime Value, [In] TFormatSettings FormatSettings)
		{
			int Pos = 1;
			Value = default(TDateTime);
			int num = !SysUtils.ScanDate(S, ref Pos, ref Value, FormatSettings) || Pos <= (S != null ? S.Length : 0) ? 0 : 1;
			return num != 0;
		}

		/// <summary>
		/// Parses with TDateTime.Parse and turns any exception into false. ExceptObject is set to
		/// the exception and then cleared, which is how this class discards caught errors.
		/// </summary>
		public static bool TryStrToDate([In] string S, out TDateTime Value, IFormatProvider Provider)
		{
			bool flag = false;
			Value = default(TDateTime);
			try
			{
				Value = TDateTime.Parse(S, Provider);
				flag = true;
			}
			catch (Exception ex)
			{
				SysSingleton.ExceptObject = (object)ex;
				SysSingleton.ExceptObject = (object)null;
			}
			return flag;
		}

		public static TDateTime StrToTime([In] string S)
		{
			TDateTime Value;
			if (!SysUtils.TryStrToTime(S, out Value))
				SysUtils.ConvertErrorFmt(SysSingleton.GetResourceString(typeof(SysConst), "Borland.Vcl.SysConst:SInvalidTime"), S);
			return Value;
		}

		public static TDateTime StrToTime([In] string S, [In] TFormatSettings FormatSettings)
		{
			TDateTime Value;
			if (!SysUtils.TryStrToTime(S, out Value, FormatSettings))
				SysUtils.ConvertErrorFmt(SysSingleton.GetResourceString(typeof(SysConst), "Borland.Vcl.SysConst:SInvalidTime"), S);
			return Value;
		}

		public static TDateTime StrToTime([In] string S, IFormatProvider Provider)
		{
			TDateTime Value;
			if (!SysUtils.TryStrToTime(S, out Value, Provider))
				SysUtils.ConvertErrorFmt(SysSingleton.GetResourceString(typeof(SysConst), "Borland.Vcl.SysConst:SInvalidTime"), S);
			return Value;
		}

		public static TDateTime StrToTimeDef([In] string S, [In] TDateTime Default)
		{
			TDateTime Value;
			return !SysUtils.TryStrToTime(S, out Value) ? Default : Value;
		}

		public static TDateTime StrToTimeDef([In] string S, [In] TDateTime Default, [In] TFormatSettings FormatSettings)
		{
			TDateTime Value;
			return !SysUtils.TryStrToTime(S, out Value, FormatSettings) ? Default : Value;
		}

		public static TDateTime StrToTimeDef([In] string S, [In] TDateTime Default, IFormatProvider Provider)
		{
			TDateTime Value;
			return !SysUtils.TryStrToTime(S, out Value, Provider) ? Default : Value;
		}

		public static bool TryStrToTime([In] string S, out TDateTime Value)
		{
			int Pos = 1;
			Value = default(TDateTime);
			int num = !SysUtils.ScanTime(S, ref Pos, ref Value) || Pos <= (S != null ? S.Length : 0) ? 0 : 1;
			return num != 0;
		}

		public static bool TryStrToTime([In] string S, out TDateTime Value, [In] TFormatSettings FormatSettings)
		{
			int Pos = 1;
			Value = default(TDateTime);
			int num = !SysUtils.ScanTime(S, ref Pos, ref Value, FormatSettings) || Pos <= (S != null ? S.Length : 0) ? 0 : 1;
			return num != 0;
		}

		public static bool TryStrToTime([In] string S, out TDateTime Value, IFormatProvider Provider)
		{
			bool flag = false;
			Value = default(TDateTime);
			try
			{
				Value = TDateTime.Parse(S, Provider, DateTimeStyles.NoCurrentDateDefault);
				flag = true;
			}
			catch (Exception ex)
			{
				SysSingleton.ExceptObject = (object)ex;
				SysSingleton.ExceptObject = (object)null;
			}
			return flag;
		}

		public static TDateTime StrToDateTime([In] string S)
		{
			TDateTime Value;
			if (!SysUtils.TryStrToDateTime(S, out Value))
				SysUtils.ConvertErrorFmt(SysSingleton.GetResourceString(typeof(SysConst), "Borland.Vcl.SysConst:SInvalidDateTime"), S);
			return Value;
		}

		public static TDateTime StrToDateTime([In] string S, [In] TFormatSettings FormatSettings)
		{
			TDateTime Value;
			if (!SysUtils.TryStrToDateTime(S, out Value, FormatSettings))
				SysUtils.ConvertErrorFmt(SysSingleton.GetResourceString(typeof(SysConst), "Borland.Vcl.SysConst:SInvalidDateTime"), S);
			return Value;
		}

		public static TDateTime StrToDateTime([In] string S, IFormatProvider Provider)
		{
			TDateTime Value;
			if (!SysUtils.TryStrToDateTime(S, out Value, Provider))
				SysUtils.ConvertErrorFmt(SysSingleton.GetResourceString(typeof(SysConst), "Borland.Vcl.SysConst:SInvalidDateTime"), S);
			return Value;
		}

		public static TDateTime StrToDateTimeDef([In] string S, [In] TDateTime Default)
		{
			TDateTime Value;
			return !SysUtils.TryStrToDateTime(S, out Value) ? Default : Value;
		}

		public static TDateTime StrToDateTimeDef([In] string S, [In] TDateTime Default, [In] TFormatSettings FormatSettings)
		{
			TDateTime Value;
			return !SysUtils.TryStrToDateTime(S, out Value, FormatSettings) ? Default : Value;
		}

		public static TDateTime StrToDateTimeDef([In] string S, [In] TDateTime Default, IFormatProvider Provider)
		{
			TDateTime Value;
			return !SysUtils.TryStrToDateTime(S, out Value, Provider) ? Default : Value;
		}

		/// <summary>
		/// Tries a date followed by an optional time. If the date fails, or text remains that is
		/// not a time, the whole string is parsed again as a time alone. Text left after a
		/// successfully scanned time is not checked here. For a negative date the time is
		/// subtracted.
		/// </summary>
		public static bool TryStrToDateTime([In] string S, out TDateTime Value)
		{
			bool result = true;
			int Pos = 1;
			TDateTime source1 = (TDateTime)0;
			TDateTime date = default(TDateTime);
			if (!SysUtils.ScanDate(S, ref Pos, ref date) || Pos <= (S != null ? S.Length : 0) && !SysUtils.ScanTime(S, ref Pos, ref source1))
				result = SysUtils.TryStrToTime(S, out Value);
			else
				Value = date >= (TDateTime)0 ? (TDateTime)(date + source1) : (TDateTime)(date - source1);
			return result;
		}

		public static bool TryStrToDateTime([In] string S, out TDateTime Value, [In] TFormatSettings FormatSettings)
		{
			bool result = true;
			int Pos = 1;
			TDateTime source1 = (TDateTime)0;
			TDateTime date = default(TDateTime);
			if (!SysUtils.ScanDate(S, ref Pos, ref date, FormatSettings) || Pos <= (S != null ? S.Length : 0) && !SysUtils.ScanTime(S, ref Pos, ref source1, FormatSettings))
				result = SysUtils.TryStrToTime(S, out Value, FormatSettings);
			else
				Value = date >= (TDateTime)0 ? (TDateTime)(date + source1) : (TDateTime)(date - source1);
			return result;
		}

		public static bool TryStrToDateTime([In] string S, out TDateTime Value, IFormatProvider Provider)
		{
			bool flag = false;
			Value = default(TDateTime);
			try
			{
				Value = TDateTime.Parse(S, Provider, DateTimeStyles.NoCurrentDateDefault);
				flag = true;
			}
			catch (Exception ex)
			{
				SysSingleton.ExceptObject = (object)ex;
				SysSingleton.ExceptObject = (object)null;
			}
			return flag;
		}

		/// <summary>
		/// Appends S and returns the 1-based index of the next input char; this is the shared step
		/// for tokens that are one char long.
		/// </summary>
		internal static int AddStringToFormat(StringBuilder SB, int I, string S)
		{
			SB.Append(S);
			int num = I + 1;
			return num;
		}

		/// <summary>
		/// Converts a native date/time pattern into a .NET custom pattern. Runs of 5 or 6 d expand
		/// to the culture's short or long date pattern; t and tt become the short or long time
		/// pattern, and c becomes short date plus long time. n becomes minutes (m), m becomes
		/// months (M), z runs become fff, e/g become era gg, and quoted text is copied through.
		/// Hours are written as 24-hour H until an am/pm token switches the last one to 12-hour h,
		/// so hh:nn ampm becomes hh:mm tt. A lone c returns "G".
		/// </summary>
		public static string ConvertDelphiDateTimeFormat([In] string Format)
		{
			int length1 = Format != null ? Format.Length : 0;
			if (length1 == 0)
				return "";
			if (length1 == 1 && (Format[0] == 'c' || Format[0] == 'C'))
				return "G";
			DateTimeFormatInfo dateTimeFormatInfo = Thread.CurrentThread.CurrentCulture.DateTimeFormat;
			StringBuilder stringBuilder1 = new StringBuilder(length1);
			int I = 1;
			int num1 = -1;
			int num2 = -1;
			while (I <= length1)
			{
				char ch = Format[I - 1];
				int Index1;
				switch (ch)
				{
					case 'D':
					case 'd':
						Index1 = 0;
						// Counts the run of d's: 1 to 4 copy through, 5 and 6 expand to patterns,
						// and longer runs are copied as d's.
						while (I + Index1 <= length1 && (Format[I + Index1 - 1] == 'd' || Format[I + Index1 - 1] == 'D'))
							++Index1;
						switch (Index1)
						{
							case 5:
								stringBuilder1.Append(dateTimeFormatInfo.ShortDatePattern);
								break;
							case 6:
								stringBuilder1.Append(dateTimeFormatInfo.LongDatePattern);
								break;
							default:
								stringBuilder1.Append(SysSingleton.StringOfChar('d', Index1));
								break;
						}
						I += Index1;
						break;
					case 'T':
					case 't':
						if (I < length1 && (Format[I] == 't' || Format[I] == 'T'))
						{
							stringBuilder1.Append(dateTimeFormatInfo.LongTimePattern);
							I += 2;
						}
						else
						{
							stringBuilder1.Append(dateTimeFormatInfo.ShortTimePattern);
							++I;
						}
						break;
					case 'C':
					case 'c':
						stringBuilder1.Append(dateTimeFormatInfo.ShortDatePattern);
						I = SysUtils.AddStringToFormat(stringBuilder1, I, " ");
						stringBuilder1.Append(dateTimeFormatInfo.LongTimePattern);
						break;
					case 'H':
					case 'h':
						// Remembers where the H's were written so a later am/pm token can turn
						// them into h.
						num1 = stringBuilder1.Length;
						I = SysUtils.AddStringToFormat(stringBuilder1, I, "H");
						if (I <= length1 && (Format[I - 1] == 'h' || Format[I - 1] == 'H'))
						{
							num2 = stringBuilder1.Length;
							I = SysUtils.AddStringToFormat(stringBuilder1, I, "H");
						}
						break;
					case 'A':
					case 'a':
						if (string.Compare(Format, I - 1, "am/pm", 0, 5, true) == 0)
						{
							stringBuilder1.Append("tt");
							I += 5;
						}
						else if (string.Compare(Format, I - 1, "ampm", 0, 4, true) == 0)
						{
							stringBuilder1.Append("tt");
							I += 4;
						}
						else if (string.Compare(Format, I - 1, "a/p", 0, 3, true) == 0)
						{
							SysUtils.AddStringToFormat(stringBuilder1, I, "t");
							I += 3;
						}
						else
						{
							I = SysUtils.AddStringToFormat(stringBuilder1, I, SysSingleton.CharToStr(ch));
						}
						// Only the most recent hour token is switched, and the saved positions are
						// cleared so each am/pm applies once.
						if (num1 != -1)
						{
							stringBuilder1[num1] = 'h';
							if (num2 != -1)
								stringBuilder1[num2] = 'h';
							num1 = -1;
							num2 = -1;
						}
						break;
					case '\\':
						// A backslash is doubled so .NET prints it literally instead of treating
						// it as an escape.
						I = SysUtils.AddStringToFormat(stringBuilder1, I, "\\\\");
						break;
					case 'E':
					case 'G':
					case 'e':
					case 'g':
						I = SysUtils.AddStringToFormat(stringBuilder1, I, "gg");
						// A doubled era letter, such as ee or gg, is consumed as one token.
						if (I <= length1 && SysSingleton.UpCase(ch) == SysSingleton.UpCase(Format[I - 1]))
							++I;
						break;
					case '"':
					case '\'':
						I = SysUtils.AddStringToFormat(stringBuilder1, I, SysSingleton.CharToStr(ch));
						Index1 = 0;
						// Copies quoted text up to the matching quote; without a closing quote it
						// copies to the end and adds none.
						while (I + Index1 <= length1 && Format[I + Index1 - 1] != ch)
							++Index1;
						stringBuilder1.Append(Format, I - 1, Index1);
						I += Index1;
						if (I <= length1)
							I = SysUtils.AddStringToFormat(stringBuilder1, I, SysSingleton.CharToStr(ch));
						break;
					case 'Z':
					case 'z':
						stringBuilder1.Append("fff");
						while (I <= length1 && (Format[I - 1] == 'z' || Format[I - 1] == 'Z'))
							++I;
						break;
					case 'N':
					case 'n':
						I = SysUtils.AddStringToFormat(stringBuilder1, I, "m");
						break;
					case 'M':
					case 'm':
						I = SysUtils.AddStringToFormat(stringBuilder1, I, "M");
						break;
					case 'Y':
					case 'y':
						I = SysUtils.AddStringToFormat(stringBuilder1, I, "y");
						break;
					case 'S':
					case 's':
						I = SysUtils.AddStringToFormat(stringBuilder1, I, "s");
						break;
					default:
						I = SysUtils.AddStringToFormat(stringBuilder1, I, SysSingleton.CharToStr(ch));
						break;
				}
			}
			return stringBuilder1.ToString();
		}

		/// <summary>
		/// Converts a .NET date/time pattern into the native syntax used by the global format
		/// fields. A single char is a standard format and maps to a global or, recursively, to one
		/// of the culture's patterns; G maps to c and unknown letters to "". Longer patterns
		/// convert token by token: m to n, f runs to zzz, tt to ampm, t to a/p, escaped chars to
		/// quoted text, while % and z are dropped.
		/// </summary>
		public static string ConvertClrDateTimeFormat([In] string Format)
		{
			int length1 = Format != null ? Format.Length : 0;
			if (length1 == 0)
				return "";
			if (length1 == 1)
			{
				DateTimeFormatInfo dateTimeFormatInfo = Thread.CurrentThread.CurrentCulture.DateTimeFormat;
				switch (Format[0])
				{
					case 'd':
						return SysUtils.ShortDateFormat;
					case 'D':
						return SysUtils.LongDateFormat;
					case 'f':
						return SysUtils.LongDateFormat + " " + SysUtils.ShortTimeFormat;
					case 'F':
					case 'U':
						return SysUtils.LongDateFormat + " " + SysUtils.LongTimeFormat;
					case 'g':
						return SysUtils.ShortDateFormat + " " + SysUtils.ShortTimeFormat;
					case 'G':
						return "c";
					case 'M':
					case 'm':
						return SysUtils.ConvertClrDateTimeFormat(dateTimeFormatInfo.MonthDayPattern);
					case 'R':
					case 'r':
						return SysUtils.ConvertClrDateTimeFormat(dateTimeFormatInfo.RFC1123Pattern);
					case 's':
						return SysUtils.ConvertClrDateTimeFormat(dateTimeFormatInfo.SortableDateTimePattern);
					case 't':
						return SysUtils.ShortTimeFormat;
					case 'T':
						return SysUtils.LongTimeFormat;
					case 'u':
						return SysUtils.ConvertClrDateTimeFormat(dateTimeFormatInfo.UniversalSortableDateTimePattern);
					case 'Y':
					case 'y':
						return SysUtils.ConvertClrDateTimeFormat(dateTimeFormatInfo.YearMonthPattern);
					default:
						return "";
				}
			}
			StringBuilder stringBuilder = new StringBuilder(length1);
			int I = 1;
			while (I <= length1)
			{
				switch (Format[I - 1])
				{
					case '%':
					case 'z':
						++I;
						break;
					case '\'':
						// Copies quoted text unchanged and keeps the quotes; an unclosed quote
						// runs to the end.
						I = SysUtils.AddStringToFormat(stringBuilder, I, "'");
						while (I <= length1 && Format[I - 1] != '\'')
							I = SysUtils.AddStringToFormat(stringBuilder, I, SysSingleton.CharToStr(Format[I - 1]));
						if (I <= length1)
							I = SysUtils.AddStringToFormat(stringBuilder, I, "'");
						break;
					case '\\':
						if (I < length1)
						{
							// A backslash-escaped char becomes that char in single quotes, so it
							// stays literal.
							stringBuilder.Append(SysUtils.QuotedStr(SysSingleton.CharToStr(Format[I]), '\''));
							I += 2;
						}
						else
						{
							I = SysUtils.AddStringToFormat(stringBuilder, I, "\\");
						}
						break;
					case 'm':
						I = SysUtils.AddStringToFormat(stringBuilder, I, "n");
						break;
					case 'f':
						stringBuilder.Append("zzz");
						while (I <= length1 && Format[I - 1] == 'f')
							++I;
						break;
					case 't':
						if (I < length1 && Format[I] == 't')
						{
							stringBuilder.Append("ampm");
							I += 2;
						}
						else
						{
							I = SysUtils.AddStringToFormat(stringBuilder, I, "a/p");
						}
						break;
					// A lone y followed by another char widens to yy; a run of y's, or a y at the
					// very end, is copied as it is.
					case 'y':
						if (I < length1 && Format[I] != 'y')
						{
							I = SysUtils.AddStringToFormat(stringBuilder, I, "yy");
						}
						else
						{
							while (I <= length1 && Format[I - 1] == 'y')
								I = SysUtils.AddStringToFormat(stringBuilder, I, "y");
						}
						break;
					default:
						I = SysUtils.AddStringToFormat(stringBuilder, I, SysSingleton.CharToStr(Format[I - 1]));
						break;
				}
			}
			return stringBuilder.ToString();
		}

		/// <summary>
		/// Formats with a clone of the culture's DateTimeFormatInfo overwritten with the global
		/// separators, AM/PM strings, patterns and names. The month-name properties take 13
		/// entries, so the 12 names are copied into 13-slot arrays whose last slot stays null.
		/// Patterns are converted to .NET syntax because the final ToString reads them from this
		/// provider.
		/// </summary>
		public static void DateTimeToString(ref string Result, [In] string Format, TDateTime ADateTime)
		{
			string[] strArray1 = new string[13];
			string[] strArray2 = new string[13];
			DateTimeFormatInfo format = Thread.CurrentThread.CurrentCulture.DateTimeFormat.Clone() as DateTimeFormatInfo;
			format.DateSeparator = SysUtils.DateSeparator;
			format.ShortDatePattern = SysUtils.ConvertDelphiDateTimeFormat(SysUtils.ShortDateFormat);
			format.LongDatePattern = SysUtils.ConvertDelphiDateTimeFormat(SysUtils.LongDateFormat);
			format.TimeSeparator = SysUtils.TimeSeparator;
			format.AMDesignator = SysUtils.TimeAMString;
			format.PMDesignator = SysUtils.TimePMString;
			format.ShortTimePattern = SysUtils.ConvertDelphiDateTimeFormat(SysUtils.ShortTimeFormat);
			format.LongTimePattern = SysUtils.ConvertDelphiDateTimeFormat(SysUtils.LongTimeFormat);
			Array.Copy((Array)SysUtils.ShortMonthNames, (Array)strArray1, 12);
			Array.Copy((Array)SysUtils.LongMonthNames, (Array)strArray2, 12);
			format.AbbreviatedMonthNames = strArray1;
			format.MonthNames = strArray2;
			format.AbbreviatedDayNames = SysUtils.ShortDayNames;
			format.DayNames = SysUtils.LongDayNames;
			SysUtils.DateTimeToString(ref Result, Format, ADateTime, (IFormatProvider)format);
		}

		/// <summary>
		/// Same construction as above, with every value taken from the FormatSettings record.
		/// </summary>
		public static void DateTimeToString(ref string Result, [In] string Format, TDateTime ADateTime, [In] TFormatSettings FormatSettings)
		{
			string[] strArray1 = new string[13];
			string[] strArray2 = new string[13];
			DateTimeFormatInfo format = Thread.CurrentThread.CurrentCulture.DateTimeFormat.Clone() as DateTimeFormatInfo;
			format.DateSeparator = FormatSettings.DateSeparator;
			format.ShortDatePattern = SysUtils.ConvertDelphiDateTimeFormat(FormatSettings.ShortDateFormat);
			format.LongDatePattern = SysUtils.ConvertDelphiDateTimeFormat(FormatSettings.LongDateFormat);
			format.TimeSeparator = FormatSettings.TimeSeparator;
			format.AMDesignator = FormatSettings.TimeAMString;
			format.PMDesignator = FormatSettings.TimePMString;
			format.ShortTimePattern = SysUtils.ConvertDelphiDateTimeFormat(FormatSettings.ShortTimeFormat);
			format.LongTimePattern = SysUtils.ConvertDelphiDateTimeFormat(FormatSettings.LongTimeFormat);
			Array.Copy((Array)FormatSettings.ShortMonthNames, (Array)strArray1, 12);
			Array.Copy((Array)FormatSettings.LongMonthNames, (Array)strArray2, 12);
			format.AbbreviatedMonthNames = strArray1;
			format.MonthNames = strArray2;
			format.AbbreviatedDayNames = FormatSettings.ShortDayNames;
			format.DayNames = FormatSettings.LongDayNames;
			SysUtils.DateTimeToString(ref Result, Format, ADateTime, (IFormatProvider)format);
		}

		/// <summary>
		/// Converts Format to a .NET pattern and lets TDateTime.ToString apply it with Provider.
		/// </summary>
		public static void DateTimeToString(ref string Result, [In] string Format, TDateTime ADateTime, IFormatProvider Provider)
			=> Result = ADateTime.ToString(SysUtils.ConvertDelphiDateTimeFormat(Format), Provider);

		public static TDateTime MinDateTime() => TDateTime.MinValue();

		public static TDateTime MaxDateTime() => TDateTime.MaxValue();

		/// <summary>
		/// Accepts Value from -657434 inclusive up to Int(2958465.99999) + 1 = 2958466 exclusive.
		/// Outside that range AResult stays default and false is returned.
		/// </summary>
		public static bool TryFloatToDateTime([In][Extended] double Value, out TDateTime AResult)
		{
			bool flag = !(Value < -657434.0 || Value >= CheckFinite(SysSingleton.Int(2.95846599999e+06) + 1.0));
			AResult = default(TDateTime);
			if (flag)
				AResult = (TDateTime)Value;
			return flag;
		}

		public static TDateTime FloatToDateTime([In][Extended] double Value)
		{
			TDateTime AResult;
			if (!SysUtils.TryFloatToDateTime(Value, out AResult))
				SysUtils.ConvertErrorFmt(SysSingleton.GetResourceString(typeof(SysConst), "Borland.Vcl.SysConst:SInvalidDateTimeFloat"), Value);
			return AResult;
		}

		public static void Sleep(uint milliseconds) => Thread.Sleep((int)milliseconds);

		/// <summary>
		/// Fetches the system message text for ErrorCode into a 256-char buffer, then trims
		/// trailing chars below 33 and periods, so "Text.\r\n" becomes "Text". A failed lookup
		/// returns length 0 and gives "".
		/// </summary>
		public static string SysErrorMessage(int ErrorCode)
		{
			StringBuilder Buffer = new StringBuilder(256);
			int length = (int)Windows.FormatMessage(12800U, IntPtr.Zero, (uint)ErrorCode, 0U, Buffer, 256U, IntPtr.Zero);
			while (length > 0 && ((int)Buffer[length - 1] < 33 || Buffer[length - 1] == '.'))
				--length;
			Buffer.Length = length;
			return Buffer.ToString();
		}

		public static void RaiseLastOSError() => SysUtils.RaiseLastOSError(SysSingleton.GetLastError());

		/// <summary>
		/// Raises EOSError with the code and its system message; a code of 0 gives the
		/// unknown-error message instead. ErrorCode is set on the exception in both cases.
		/// </summary>
		public static void RaiseLastOSError(int LastError)
		{
			EOSError eosError;
			if (LastError != 0)
				eosError = (object)EOSError.CreateFmt(EOSError.CreateFmtKind.Default, SysSingleton.GetResourceString(typeof(SysConst), "Borland.Vcl.SysConst:SOSError"), new object[] { LastError, SysUtils.SysErrorMessage(LastError) }) as EOSError;
			else
				eosError = new EOSError(SysSingleton.GetResourceString(typeof(SysConst), "Borland.Vcl.SysConst:SUnkOSError"));
			eosError.ErrorCode = (uint)LastError;
			throw eosError;
		}

		/// <summary>
		/// Same as RaiseLastOSError with the thread's last error code.
		/// </summary>
		public static void RaiseLastWin32Error() => SysUtils.RaiseLastOSError();

		/// <summary>
		/// A zero RetVal raises EOSError from the last OS error; any other value is returned
		/// unchanged.
		/// </summary>
		public static LongBool Win32Check(LongBool RetVal)
		{
			if ((int)RetVal == 0)
				SysUtils.RaiseLastWin32Error();
			return RetVal;
		}

		/// <summary>
		/// For an Exception, joins its message with the innermost exception's message on a new
		/// line, turning a trailing period into a colon, then adds the innermost stack trace
		/// through the SException resource. GetBaseException returns the innermost exception, so
		/// the loop body runs at most once. Other objects are shown through their ToString with
		/// SNonstandardException.
		/// </summary>
		public static string ExceptionErrorMessage(object AExceptObject)
		{
			string str;
			if (AExceptObject is Exception)
			{
				Exception exception1 = AExceptObject as Exception;
				string str2 = exception1.Message;
				while (true)
				{
					Exception exception2 = exception1.GetBaseException();
					if (object.Equals((object)exception2, (object)exception1))
						break;
					if (SysSingleton.StrCompare(str2, "") != 0 && str2[(str2 != null ? str2.Length : 0) - 1] == '.')
						SysSingleton.SetChar(ref str2, (str2 != null ? str2.Length : 0) - 1, ':');
					str2 = SysUtils.Format("%s\r\n%s", str2, exception2.Message);
					exception1 = exception2;
				}
				str = SysUtils.Format(SysSingleton.GetResourceString(typeof(SysConst), "Borland.Vcl.SysConst:SException"), str2, exception1.StackTrace);
			}
			else
				str = SysUtils.Format(SysSingleton.GetResourceString(typeof(SysConst), "Borland.Vcl.SysConst:SNonstandardException"), AExceptObject.ToString());
			return str;
		}

		/// <summary>
		/// Console programs get the message on standard output followed by a flush; other programs
		/// get a message box titled with SExceptTitle.
		/// </summary>
		public static void ShowException(object AExceptObject, IntPtr ExceptAddr)
		{
			string text = SysUtils.ExceptionErrorMessage(AExceptObject);
			if (SysSingleton.IsConsole)
			{
				TextOutput.Output.WriteWideString(text, 0).WriteLn();
				SysSingleton.FlushOutput();
			}
			else
				Windows.MessageBox(0U, text, SysSingleton.GetResourceString(typeof(SysConst), "Borland.Vcl.SysConst:SExceptTitle"), 8208U);
		}

		/// <summary>
		/// Classifies the byte at 1-based Index by counting the run of lead bytes just before it:
		/// an odd run means Index is the second byte of a pair. For bytes lead, x at Index 2 the
		/// run is 1, so the byte is a trail byte. Otherwise Index is a lead byte when it is in
		/// LeadBytes. Empty data always gives mbSingleByte.
		/// </summary>
		internal static TMbcsByteType ByteTypeTest([In] AnsiString S, int Index)
		{
			TMbcsByteType mbcsByteType = TMbcsByteType.mbSingleByte;
			if (SysSingleton.StrCompare(SysSingleton.AnsiBytesToString(S.Data), "") != 0)
			{
				if (Index == 1)
				{
					if (SysSingleton.InSet(SysUtils.LeadBytes, S.Data[0], 32))
						mbcsByteType = TMbcsByteType.mbLeadByte;
				}
				else
				{
					int index = Index - 1;
					while (index >= 1 && SysSingleton.InSet(SysUtils.LeadBytes, S.Data[index - 1], 32))
						--index;
					if ((Index - index) % 2 == 0)
						mbcsByteType = TMbcsByteType.mbTrailByte;
					else if (SysSingleton.InSet(SysUtils.LeadBytes, S.Data[Index - 1], 32))
						mbcsByteType = TMbcsByteType.mbLeadByte;
				}
			}
			return mbcsByteType;
		}

		/// <summary>
		/// Only FarEast locales look at lead bytes; all other locales report single bytes.
		/// </summary>
		public static TMbcsByteType ByteType([In] AnsiString S, int Index)
		{
			TMbcsByteType mbcsByteType = TMbcsByteType.mbSingleByte;
			if (SysUtils.SysLocale.FarEast)
				mbcsByteType = SysUtils.ByteTypeTest(S, Index);
			return mbcsByteType;
		}

		/// <summary>
		/// UTF-16 strings are always reported as single-byte.
		/// </summary>
		public static TMbcsByteType ByteType([In] string S, int Index) => TMbcsByteType.mbSingleByte;

		/// <summary>
		/// Caps MaxLen at the byte length, then counts the characters in those bytes.
		/// </summary>
		public static int ByteToCharLen([In] AnsiString S, int MaxLen)
		{
			if ((S.Data != null ? S.Data.Length : 0) < MaxLen)
				MaxLen = S.Data != null ? S.Data.Length : 0;
			return SysUtils.ByteToCharIndex(S, MaxLen);
		}

		/// <summary>
		/// For UTF-16, chars and positions coincide, so the result is the length capped at MaxLen.
		/// </summary>
		public static int ByteToCharLen([In] string S, int MaxLen)
		{
			int length = S != null ? S.Length : 0;
			if (length > MaxLen)
				length = MaxLen;
			return length;
		}

		/// <summary>
		/// Walks characters from byte 1, stepping over lead-byte pairs with NextCharIndex, until
		/// MaxChars characters or the end of the data. When the last counted char starts with a
		/// lead byte, ByteCount moves to its final byte so the whole char is included.
		/// </summary>
		internal static void CountChars([In] AnsiString S, int MaxChars, ref int CharCount, ref int ByteCount)
		{
			int length = S.Data != null ? S.Data.Length : 0;
			int num = 1;
			int ByteCount1 = 1;
			while (ByteCount1 < length && num < MaxChars)
			{
				++num;
				if (SysSingleton.InSet(SysUtils.LeadBytes, S.Data[ByteCount1 - 1], 32))
					ByteCount1 = SysUtils.NextCharIndex(S, ByteCount1);
				else
					++ByteCount1;
			}
			if (num == MaxChars && ByteCount1 < length && SysSingleton.InSet(SysUtils.LeadBytes, S.Data[ByteCount1 - 1], 32))
				ByteCount1 = SysUtils.NextCharIndex(S, ByteCount1) - 1;
			CharCount = num;
			ByteCount = ByteCount1;
		}

		/// <summary>
		/// Bytes covering the first MaxLen characters, capped at the data length; outside FarEast
		/// locales one char is one byte. Returns 0 when MaxLen &lt;= 0.
		/// </summary>
		public static int CharToByteLen([In] AnsiString S, int MaxLen)
		{
			int ByteCount = 0;
			if (MaxLen > 0)
			{
				if (MaxLen > (S.Data != null ? S.Data.Length : 0))
					MaxLen = S.Data != null ? S.Data.Length : 0;
				if (SysUtils.SysLocale.FarEast)
				{
					int CharCount = 0;
					SysUtils.CountChars(S, MaxLen, ref CharCount, ref ByteCount);
					if (ByteCount > (S.Data != null ? S.Data.Length : 0))
						ByteCount = S.Data != null ? S.Data.Length : 0;
				}
				else
					ByteCount = MaxLen;
			}
			return ByteCount;
		}

		/// <summary>
		/// Two bytes per UTF-16 char: 5 chars with MaxLen 3 give 6.
		/// </summary>
		public static int CharToByteLen([In] string S, int MaxLen) => (S != null ? S.Length : 0) <= MaxLen ? (S != null ? S.Length : 0) * 2 : MaxLen * 2;

		/// <summary>
		/// Turns a 1-based byte index into a 1-based character number by stepping over lead-byte
		/// pairs. An out-of-range index gives 0, and outside FarEast locales Index is returned
		/// unchanged.
		/// </summary>
		public static int ByteToCharIndex([In] AnsiString S, int Index)
		{
			int num1 = 0;
			if (Index > 0 && Index <= (S.Data != null ? S.Data.Length : 0))
			{
				num1 = Index;
				if (SysUtils.SysLocale.FarEast)
				{
					int index = 1;
					num1 = 0;
					if (index <= Index)
					{
						do
						{
							if (SysSingleton.InSet(SysUtils.LeadBytes, S.Data[index - 1], 32))
								index = SysUtils.NextCharIndex(S, index);
							else
								++index;
							++num1;
						}
						while (index <= Index);
					}
				}
			}
			return num1;
		}

		public static int ByteToCharIndex([In] string S, int Index) => Index;

		/// <summary>
		/// Turns a 1-based character number into the byte index where that character starts: counts
		/// the bytes of the Index - 1 chars before it and adds one. Returns 0 when Index is out of
		/// range or the text has fewer characters.
		/// </summary>
		public static int CharToByteIndex([In] AnsiString S, int Index)
		{
			int CharCount = 0;
			int ByteCount = 0;
			if (Index > 0 && Index <= (S.Data != null ? S.Data.Length : 0))
			{
				if (Index > 1 && SysUtils.SysLocale.FarEast)
				{
					SysUtils.CountChars(S, Index - 1, ref CharCount, ref ByteCount);
					if (CharCount >= Index - 1 && ByteCount < (S.Data != null ? S.Data.Length : 0))
						++ByteCount;
					else
						ByteCount = 0;
				}
				else
					ByteCount = Index;
			}
			return ByteCount;
		}

		public static int CharToByteIndex([In] string S, int Index) => Index;

		/// <summary>
		/// Marshals the text to a temporary ANSI buffer, asks CharNextA how far the character at
		/// the offset spans, and frees the buffer in finally.
		/// </summary>
		internal static int StrCharLength([In] AnsiString Str, int Index)
		{
			IntPtr globalAnsi = Marshal.StringToHGlobalAnsi(SysSingleton.AnsiBytesToString(Str.Data));
			try
			{
				IntPtr ptr = (IntPtr)(globalAnsi.ToInt32() + Index - 1);
				return (int)(IntPtr)Windows.CharNextA(ptr) - (int)ptr;
			}
			finally
			{
				Marshal.FreeHGlobal(globalAnsi);
			}
		}

		/// <summary>
		/// One byte, unless the locale is FarEast and the byte at Index is a lead byte, in which
		/// case CharNextA measures the character.
		/// </summary>
		public static int CharLength([In] AnsiString S, int Index)
		{
			int num = 1;
			if (SysUtils.SysLocale.FarEast && SysSingleton.InSet(SysUtils.LeadBytes, S.Data[Index - 1], 32))
				num = SysUtils.StrCharLength(S, Index - 1);
			return num;
		}

		/// <summary>
		/// Every UTF-16 char counts as two bytes.
		/// </summary>
		public static int CharLength([In] string S, int Index) => 2;

		public static int NextCharIndex([In] AnsiString S, int Index)
		{
			int indexByteCount = Index + 1;
			if (SysUtils.SysLocale.FarEast && SysSingleton.InSet(SysUtils.LeadBytes, S.Data[Index - 1], 32))
				indexByteCount = Index + SysUtils.StrCharLength(S, Index - 1);
			return indexByteCount;
		}

		public static int NextCharIndex([In] string S, int Index) => Index + 1;

		/// <summary>
		/// Reads the locale's ANSI code page as text and parses it, falling back to the system ANSI
		/// code page when the text is not a number.
		/// </summary>
		internal static int LCIDToCodePage(uint ALcid)
		{
			StringBuilder Buffer = new StringBuilder(7);
			Windows.GetLocaleInfo(ALcid, 4100U, Buffer, Buffer.Capacity);
			return SysUtils.StrToIntDef(Buffer.ToString(), (int)Windows.GetACP());
		}

		/// <summary>
		/// Fills LeadBytes from the code page's lead-byte ranges, stored as start/end byte pairs
		/// and ended by a zero pair; at most six pairs are read here. The byte counter wraps, so a
		/// range ending at 255 still stops right after 255 is set.
		/// </summary>
		internal static void InitLeadBytes([In] ref LeadBytesContext a)
		{
			Windows.GetCPInfo((uint)SysUtils.LCIDToCodePage((uint)SysUtils.SysLocale.DefaultLCID), out a.AnsiCPInfo);
			for (int index = 0; index < 12 && ((int)a.AnsiCPInfo.LeadByte[index] | (int)a.AnsiCPInfo.LeadByte[index + 1]) != 0; index += 2)
			{
				byte lead1 = a.AnsiCPInfo.LeadByte[index];
				byte lead2 = a.AnsiCPInfo.LeadByte[index + 1];
				byte lead11 = lead1;
				if ((uint)lead2 >= (uint)lead11)
				{
					byte last = (byte)(lead2 + 1);
					do
					{
						SysSingleton.SetIn(ref SysUtils.LeadBytes, lead11, 32);
						++lead11;
					}
					while (lead11 != last);
				}
			}
		}

		/// <summary>
		/// Sets default locale ids, replaces them from the current culture's LCID, and decides
		/// MiddleEast and FarEast; LeadBytes is filled only when FarEast is set. Win32Platform and
		/// Win32MajorVersion must already be set by InitPlatformId.
		/// </summary>
		internal static void InitSysLocale()
		{
			LeadBytesContext a = default(LeadBytesContext);
			a.AnsiCPInfo.__Initialize__();
			SysUtils.SysLocale.DefaultLCID = 1033;
			SysUtils.SysLocale.PriLangID = 9;
			SysUtils.SysLocale.SubLangID = 1;
			uint lcid = (uint)Thread.CurrentThread.CurrentCulture.LCID;
			if (lcid != 0U)
				SysUtils.SysLocale.DefaultLCID = (int)lcid;
			ushort wLanguageID = (ushort)lcid;
			if ((int)wLanguageID != 0)
			{
				// The low 10 bits of the language id are the primary language and the upper 6 bits
				// the sublanguage.
				SysUtils.SysLocale.PriLangID = (int)wLanguageID & 1023;
				SysUtils.SysLocale.SubLangID = (int)wLanguageID >> 10;
			}
			// On this platform and version both flags are set and lead bytes are always loaded;
			// otherwise system metrics decide both flags.
			if (SysUtils.Win32Platform == 2 && SysUtils.Win32MajorVersion > 4)
			{
				SysUtils.SysLocale.MiddleEast = true;
				SysUtils.SysLocale.FarEast = true;
				SysUtils.InitLeadBytes(ref a);
			}
			else
			{
				SysUtils.SysLocale.MiddleEast = Windows.GetSystemMetrics(74) != 0;
				SysUtils.SysLocale.FarEast = Windows.GetSystemMetrics(42) != 0;
				if (!SysUtils.SysLocale.FarEast)
					return;
				SysUtils.InitLeadBytes(ref a);
			}
		}

		/// <summary>
		/// Reloads every global format field from the current thread culture, converting .NET
		/// patterns to the native syntax. The month and day arrays must already hold 12 and 7 slots
		/// because they are written by index.
		/// </summary>
		public static void GetFormatSettings()
		{
			SysUtils.InitSysLocale();
			NumberFormatInfo numberFormat = Thread.CurrentThread.CurrentCulture.NumberFormat;
			SysUtils.CurrencyString = numberFormat.CurrencySymbol;
			SysUtils.CurrencyFormat = (byte)numberFormat.CurrencyPositivePattern;
			SysUtils.NegCurrFormat = (byte)numberFormat.CurrencyNegativePattern;
			SysUtils.ThousandSeparator = numberFormat.NumberGroupSeparator;
			SysUtils.DecimalSeparator = numberFormat.NumberDecimalSeparator;
			SysUtils.CurrencyDecimals = (byte)numberFormat.CurrencyDecimalDigits;
			DateTimeFormatInfo dateTimeFormat = Thread.CurrentThread.CurrentCulture.DateTimeFormat;
			SysUtils.DateSeparator = dateTimeFormat.DateSeparator;
			SysUtils.ShortDateFormat = SysUtils.ConvertClrDateTimeFormat(dateTimeFormat.ShortDatePattern);
			SysUtils.LongDateFormat = SysUtils.ConvertClrDateTimeFormat(dateTimeFormat.LongDatePattern);
			SysUtils.TimeSeparator = dateTimeFormat.TimeSeparator;
			SysUtils.TimeAMString = dateTimeFormat.AMDesignator;
			SysUtils.TimePMString = dateTimeFormat.PMDesignator;
			SysUtils.ShortTimeFormat = SysUtils.ConvertClrDateTimeFormat(dateTimeFormat.ShortTimePattern);
			SysUtils.LongTimeFormat = SysUtils.ConvertClrDateTimeFormat(dateTimeFormat.LongTimePattern);
			int index = 0;
			do
			{
				SysUtils.ShortMonthNames[index + 1 - 1] = dateTimeFormat.AbbreviatedMonthNames[index];
				SysUtils.LongMonthNames[index + 1 - 1] = dateTimeFormat.MonthNames[index];
				++index;
			}
			while (index != 12);
			int num = 0;
			do
			{
				SysUtils.ShortDayNames[num + 1 - 1] = dateTimeFormat.AbbreviatedDayNames[num];
				SysUtils.LongDayNames[num + 1 - 1] = dateTimeFormat.DayNames[num];
				++num;
			}
			while (num != 7);
			SysUtils.ListSeparator = Thread.CurrentThread.CurrentCulture.TextInfo.ListSeparator;
		}

		/// <summary>
		/// Fills FormatSettings from the culture for LCID, or from the current culture when Windows
		/// reports the LCID as invalid. The record's name arrays must already be allocated with 12
		/// and 7 slots.
		/// </summary>
		public static void GetLocaleFormatSettings(int LCID, ref TFormatSettings FormatSettings)
		{
			int lcid = (int)Windows.IsValidLocale((uint)LCID, 1U) == 0 ? Thread.CurrentThread.CurrentCulture.LCID : LCID;
			CultureInfo cultureInfo = new CultureInfo(lcid);
			FormatSettings.CurrencyString = cultureInfo.NumberFormat.CurrencySymbol;
			FormatSettings.CurrencyFormat = (byte)cultureInfo.NumberFormat.CurrencyPositivePattern;
			FormatSettings.NegCurrFormat = (byte)cultureInfo.NumberFormat.CurrencyNegativePattern;
			FormatSettings.ThousandSeparator = cultureInfo.NumberFormat.NumberGroupSeparator;
			FormatSettings.DecimalSeparator = cultureInfo.NumberFormat.NumberDecimalSeparator;
			FormatSettings.CurrencyDecimals = (byte)cultureInfo.NumberFormat.CurrencyDecimalDigits;
			FormatSettings.DateSeparator = cultureInfo.DateTimeFormat.DateSeparator;
			FormatSettings.ShortDateFormat = SysUtils.ConvertClrDateTimeFormat(cultureInfo.DateTimeFormat.ShortDatePattern);
			FormatSettings.LongDateFormat = SysUtils.ConvertClrDateTimeFormat(cultureInfo.DateTimeFormat.LongDatePattern);
			FormatSettings.TimeSeparator = cultureInfo.DateTimeFormat.TimeSeparator;
			FormatSettings.TimeAMString = cultureInfo.DateTimeFormat.AMDesignator;
			FormatSettings.TimePMString = cultureInfo.DateTimeFormat.PMDesignator;
			FormatSettings.ShortTimeFormat = SysUtils.ConvertClrDateTimeFormat(cultureInfo.DateTimeFormat.ShortTimePattern);
			FormatSettings.LongTimeFormat = SysUtils.ConvertClrDateTimeFormat(cultureInfo.DateTimeFormat.LongTimePattern);
			int index = 0;
			do
			{
				FormatSettings.ShortMonthNames[index + 1 - 1] = cultureInfo.DateTimeFormat.AbbreviatedMonthNames[index];
				FormatSettings.LongMonthNames[index + 1 - 1] = cultureInfo.DateTimeFormat.MonthNames[index];
				++index;
			}
			while (index != 12);
			int num = 0;
			do
			{
				FormatSettings.ShortDayNames[num + 1 - 1] = cultureInfo.DateTimeFormat.AbbreviatedDayNames[num];
				FormatSettings.LongDayNames[num + 1 - 1] = cultureInfo.DateTimeFormat.DayNames[num];
				++num;
			}
			while (num != 7);
			FormatSettings.ListSeparator = cultureInfo.TextInfo.ListSeparator;
		}

		/// <summary>
		/// Splits Mode into an access index (low two bits) and a share index (high nibble) into the
		/// lookup tables. An access value above 2 returns null instead of a stream; errors while
		/// opening surface as exceptions from File.Open.
		/// </summary>
		public static FileStream FileOpen([In] string FileName, uint Mode)
		{
			FileStream fileStream = (FileStream)null;
			if ((Mode & 3U) <= 2U && (Mode & 240U) >> 4 <= 64U)
				fileStream = System.IO.File.Open(FileName, FileMode.Open, SysUtils.FileAccessModes[(int)Mode & 3], SysUtils.FileShareModes[((int)Mode & 240) >> 4]);
			return fileStream;
		}

		/// <summary>
		/// FileMode.Create makes a new file or truncates an existing one.
		/// </summary>
		public static FileStream FileCreate([In] string FileName) => System.IO.File.Open(FileName, FileMode.Create);

		public static FileStream FileCreate([In] string FileName, int Rights) => System.IO.File.Open(FileName, FileMode.Create);

		/// <summary>
		/// Reads up to Count bytes into the start of Buffer, capped at its length. Returns the
		/// number of bytes read, or -1 for a null handle or a zero count.
		/// </summary>
		public static int FileRead(FileStream Handle, ref byte[] Buffer, uint Count)
		{
			if (Count > (uint)(Buffer != null ? Buffer.Length : 0))
				Count = (uint)(Buffer != null ? Buffer.Length : 0);
			return Handle == null || Count <= 0U ? -1 : Handle.Read(Buffer, 0, (int)Count);
		}

		/// <summary>
		/// Typed overloads require Count to equal the type's byte size (here 1) and return -1
		/// otherwise. Bytes are read into a temporary array and decoded with BitConverter in
		/// machine byte order; on a short read the missing bytes stay zero.
		/// </summary>
		public static int FileRead(FileStream Handle, ref bool Buffer, uint Count)
		{
			if (Count != 1U)
				return -1;
			byte[] Buffer2 = new byte[(int)Count];
			int count = SysUtils.FileRead(Handle, ref Buffer2, Count);
			Buffer = BitConverter.ToBoolean(Buffer2, 0);
			return count;
		}

		public static int FileRead(FileStream Handle, ref char Buffer, uint Count)
		{
			if (Count != 2U)
				return -1;
			byte[] Buffer2 = new byte[(int)Count];
			int count = SysUtils.FileRead(Handle, ref Buffer2, Count);
			Buffer = BitConverter.ToChar(Buffer2, 0);
			return count;
		}

		public static int FileRead(FileStream Handle, ref double Buffer, uint Count)
		{
			if (Count != 8U)
				return -1;
			byte[] Buffer2 = new byte[(int)Count];
			int count = SysUtils.FileRead(Handle, ref Buffer2, Count);
			Buffer = BitConverter.ToDouble(Buffer2, 0);
			return count;
		}

		public static int FileRead(FileStream Handle, ref float Buffer, uint Count)
		{
			if (Count != 4U)
				return -1;
			byte[] Buffer2 = new byte[(int)Count];
			int count = SysUtils.FileRead(Handle, ref Buffer2, Count);
			Buffer = BitConverter.ToSingle(Buffer2, 0);
			return count;
		}

		public static int FileRead(FileStream Handle, ref int Buffer, uint Count)
		{
			if (Count != 4U)
				return -1;
			byte[] Buffer2 = new byte[(int)Count];
			int count = SysUtils.FileRead(Handle, ref Buffer2, Count);
			Buffer = BitConverter.ToInt32(Buffer2, 0);
			return count;
		}

		public static int FileRead(FileStream Handle, ref uint Buffer, uint Count)
		{
			if (Count != 4U)
				return -1;
			byte[] Buffer2 = new byte[(int)Count];
			int count = SysUtils.FileRead(Handle, ref Buffer2, Count);
			Buffer = BitConverter.ToUInt32(Buffer2, 0);
			return count;
		}

		public static int FileRead(FileStream Handle, ref short Buffer, uint Count)
		{
			if (Count != 2U)
				return -1;
			byte[] Buffer2 = new byte[(int)Count];
			int count = SysUtils.FileRead(Handle, ref Buffer2, Count);
			Buffer = BitConverter.ToInt16(Buffer2, 0);
			return count;
		}

		public static int FileRead(FileStream Handle, ref ushort Buffer, uint Count)
		{
			if (Count != 2U)
				return -1;
			byte[] Buffer2 = new byte[(int)Count];
			int count = SysUtils.FileRead(Handle, ref Buffer2, Count);
			Buffer = BitConverter.ToUInt16(Buffer2, 0);
			return count;
		}

		public static int FileRead(FileStream Handle, ref long Buffer, uint Count)
		{
			if (Count != 8U)
				return -1;
			byte[] Buffer2 = new byte[(int)Count];
			int count = SysUtils.FileRead(Handle, ref Buffer2, Count);
			Buffer = BitConverter.ToInt64(Buffer2, 0);
			return count;
		}

		/// <summary>
		/// Reads Count bytes and decodes them as UTF-16 when IsWide, otherwise through StringOf.
		/// The returned count is the bytes actually read, while Buffer decodes the whole array.
		/// </summary>
		public static int FileRead(FileStream Handle, ref string Buffer, uint Count, bool IsWide = false)
		{
			byte[] Buffer2 = new byte[(int)Count < 0 ? 0 : (int)Count];
			int count = SysUtils.FileRead(Handle, ref Buffer2, Count);
			if (IsWide)
				Buffer = Encoding.Unicode.GetString(Buffer2, 0, Buffer2 != null ? Buffer2.Length : 0);
			else
				Buffer = SysSingleton.StringOf(Buffer2);
			return count;
		}

		/// <summary>
		/// Writes up to Count bytes, capped at Buffer's length, and returns how far the stream
		/// position moved; -1 for a null handle or a zero count.
		/// </summary>
		public static int FileWrite(FileStream Handle, [In] byte[] Buffer, uint Count)
		{
			if (Count > (uint)(Buffer != null ? Buffer.Length : 0))
				Count = (uint)(Buffer != null ? Buffer.Length : 0);
			if (Handle == null || Count <= 0U)
				return -1;
			long position1 = Handle.Position;
			Handle.Write(Buffer, 0, (int)Count);
			long position2 = Handle.Position;
			return (int)(position2 - position1);
		}

		/// <summary>
		/// Typed writes require Count to match the type's byte size and write BitConverter's bytes
		/// in machine order; any other Count returns -1.
		/// </summary>
		public static int FileWrite(FileStream Handle, [In] bool Buffer, uint Count) => Count != 1U ? -1 : SysUtils.FileWrite(Handle, BitConverter.GetBytes(Buffer), Count);

		public static int FileWrite(FileStream Handle, [In] char Buffer, uint Count) => Count != 2U ? -1 : SysUtils.FileWrite(Handle, BitConverter.GetBytes(Buffer), Count);

		public static int FileWrite(FileStream Handle, [In] double Buffer, uint Count) => Count != 8U ? -1 : SysUtils.FileWrite(Handle, BitConverter.GetBytes(Buffer), Count);

		public static int FileWrite(FileStream Handle, [In] float Buffer, uint Count) => Count != 4U ? -1 : SysUtils.FileWrite(Handle, BitConverter.GetBytes(Buffer), Count);

		public static int FileWrite(FileStream Handle, [In] int Buffer, uint Count) => Count != 4U ? -1 : SysUtils.FileWrite(Handle, BitConverter.GetBytes(Buffer), Count);

		public static int FileWrite(FileStream Handle, [In] uint Buffer, uint Count) => Count != 4U ? -1 : SysUtils.FileWrite(Handle, BitConverter.GetBytes(Buffer), Count);

		public static int FileWrite(FileStream Handle, [In] short Buffer, uint Count) => Count != 2U ? -1 : SysUtils.FileWrite(Handle, BitConverter.GetBytes(Buffer), Count);

		public static int FileWrite(FileStream Handle, [In] ushort Buffer, uint Count) => Count != 2U ? -1 : SysUtils.FileWrite(Handle, BitConverter.GetBytes(Buffer), Count);

		public static int FileWrite(FileStream Handle, [In] long Buffer, uint Count) => Count != 8U ? -1 : SysUtils.FileWrite(Handle, BitConverter.GetBytes(Buffer), Count);

		/// <summary>
		/// IsWide writes UTF-16 bytes, otherwise ANSI bytes. Count limits the number of bytes, not
		/// chars.
		/// </summary>
		public static int FileWrite(FileStream Handle, [In] string Buffer, uint Count, bool IsWide = false)
		{
			if (IsWide)
				return SysUtils.FileWrite(Handle, Encoding.Unicode.GetBytes(Buffer), Count);
			AnsiString ansiString;
			ansiString.Data = SysSingleton.StringToAnsiBytes(Buffer);
			return SysUtils.FileWrite(Handle, SysSingleton.BytesOf(ansiString), Count);
		}

		/// <summary>
		/// Origin indexes SeekOrigins, and the 64-bit position is narrowed to int.
		/// </summary>
		public static int FileSeek(FileStream Handle, int Offset, int Origin) => (int)SysUtils.FileSeek(Handle, (long)Offset, Origin);

		public static long FileSeek(FileStream Handle, [In] long Offset, int Origin) => Handle.Seek(Offset, SysUtils.SeekOrigins[Origin]);

		public static void FileClose(FileStream Handle) => Handle.Close();

		/// <summary>
		/// Packed DOS date of the stream's file, or -1 for a null handle.
		/// </summary>
		public static int FileGetDate(FileStream Handle) => Handle == null ? -1 : SysUtils.FileAge(Handle.Name);

		/// <summary>
		/// Returns 0 on success, or the HResult of the exception raised while setting the last
		/// write time.
		/// </summary>
		public static int FileSetDate([In] string FileName, TDateTime ATimeStamp)
		{
			int num = 0;
			try
			{
				System.IO.File.SetLastWriteTime(FileName, (DateTime)ATimeStamp);
			}
			catch (Exception ex)
			{
				SysSingleton.ExceptObject = (object)ex;
				num = ExceptionHelper.HResult(ex);
				SysSingleton.ExceptObject = (object)null;
			}
			return num;
		}

		public static int FileSetDate([In] string FileName, int Age) => SysUtils.FileSetDate(FileName, SysUtils.FileDateToDateTime(Age));

		/// <summary>
		/// -1 for a null handle; otherwise the packed Age is unpacked and applied through the
		/// file's name.
		/// </summary>
		public static int FileSetDate(FileStream Handle, int Age)
		{
			if (Handle == null)
				return -1;
			string file = Handle.Name;
			return SysUtils.FileSetDate(file, SysUtils.FileDateToDateTime(Age));
		}

		/// <summary>
		/// Skips entries whose attributes intersect ExcludeAttr, then fills Time, Size, Attr and
		/// Name. Time is the local last-write time packed with the DOS time in the low 16 bits and
		/// the DOS date in the high 16; Size joins the two 32-bit halves. Returns 0, or the last
		/// error when the search runs out.
		/// </summary>
		internal static int FindMatchingFile(ref TSearchRec F)
		{
			while (((int)F.FindData.dwFileAttributes & F.ExcludeAttr) != 0)
			{
				if ((int)Windows.FindNextFile(F.FindHandle, out F.FindData) == 0)
				{
					return SysSingleton.GetLastError();
				}
			}
			_FILETIME lpLocalFileTime;
			Windows.FileTimeToLocalFileTime(ref F.FindData.ftLastWriteTime, out lpLocalFileTime);
			ushort lpFatDate;
			ushort lpFatTime;
			Windows.FileTimeToDosDateTime(ref lpLocalFileTime, out lpFatDate, out lpFatTime);
			F.Time = lpFatTime | lpFatDate << 16 /*0x10*/;
			F.Size = (long)(ulong)F.FindData.nFileSizeLow | (long)(ulong)F.FindData.nFileSizeHigh << 32 /*0x20*/;
			F.Attr = (int)F.FindData.dwFileAttributes;
			F.Name = F.FindData.cFileName;
			return 0;
		}

		/// <summary>
		/// ExcludeAttr is ~Attr &amp; 22, where 22 is faHidden | faSysFile | faDirectory (2 + 4 +
		/// 16). Those kinds are skipped unless Attr asks for them, so faAnyFile (63) excludes
		/// nothing and 0 skips all three. On failure the handle is closed here; after success the
		/// caller must end the search with FindClose.
		/// </summary>
		public static int FindFirst([In] string Path, int Attr, ref TSearchRec F)
		{
			F.ExcludeAttr = ~Attr & 22;
			F.FindHandle = Windows.FindFirstFile(Path, out F.FindData);
			int num;
			if (F.FindHandle != -1)
			{
				num = SysUtils.FindMatchingFile(ref F);
				if (num != 0)
					SysUtils.FindClose(ref F);
			}
			else
				num = SysSingleton.GetLastError();
			return num;
		}

		/// <summary>
		/// Advances the search and applies the same filtering; returns the last error when no more
		/// entries match.
		/// </summary>
		public static int FindNext(ref TSearchRec F) => (int)Windows.FindNextFile(F.FindHandle, out F.FindData) != 0 ? SysUtils.FindMatchingFile(ref F) : SysSingleton.GetLastError();

		/// <summary>
		/// The handle is reset to -1, so a second call does nothing.
		/// </summary>
		public static void FindClose(ref TSearchRec F)
		{
			if (F.FindHandle == -1)
				return;
			Windows.FindClose(F.FindHandle);
			F.FindHandle = -1;
		}

		public static bool FileExists([In] string FileName) => System.IO.File.Exists(FileName);

		/// <summary>
		/// Unpacks a DOS date/time. The high word holds year - 1980 in 7 bits, month in 4 and day
		/// in 5; the low word holds hour in 5 bits, minute in 6 and seconds / 2 in 5, so only even
		/// seconds round-trip. Invalid fields make EncodeDate or EncodeTime fail.
		/// </summary>
		public static TDateTime FileDateToDateTime(int FileDate)
		{
			ushort uint16_1 = (ushort)FileDate;
			ushort uint16_2 = (ushort)((uint)FileDate >> 16 /*0x10*/);
			return (TDateTime)(SysUtils.EncodeDate((ushort)(((int)uint16_2 >> 9) + 1980), (ushort)((int)uint16_2 >> 5 & 15), (ushort)((uint)uint16_2 & 31U)) + SysUtils.EncodeTime((ushort)((int)uint16_1 >> 11), (ushort)((int)uint16_1 >> 5 & 63), (ushort)(((int)uint16_1 & 31) << 1), 0));
		}

		/// <summary>
		/// Packs into the layout read by FileDateToDateTime; years outside 1980 to 2107, the range
		/// of the 7-bit field, give 0. Milliseconds are dropped and seconds halved: 13:45:30 gives
		/// a low word of 15 | 45 &lt;&lt; 5 | 13 &lt;&lt; 11 = 28079.
		/// </summary>
		public static int DateTimeToFileDate(TDateTime ADateTime)
		{
			ushort Year = 0;
			ushort Month = 0;
			ushort Day = 0;
			SysUtils.DecodeDate(ADateTime, ref Year, ref Month, ref Day);
			if ((int)Year < 1980 || (int)Year > 2107)
				return 0;
			ushort Hour = 0;
			ushort Min = 0;
			ushort Sec = 0;
			ushort MSec = 0;
			SysUtils.DecodeTime(ADateTime, ref Hour, ref Min, ref Sec, ref MSec);
			ushort num1 = (ushort)((int)Sec >> 1 | (int)Min << 5 | (int)Hour << 11);
			ushort num2 = (ushort)((int)Day | (int)Month << 5 | ((int)Year - 1980) << 9);
			return (int)num1 + ((int)num2 << 16 /*0x10*/);
		}

		/// <summary>
		/// -1 when the file does not exist; otherwise the local last write time as a packed DOS
		/// date.
		/// </summary>
		public static int FileAge([In] string FileName) => !System.IO.File.Exists(FileName) ? -1 : SysUtils.DateTimeToFileDate((TDateTime)System.IO.File.GetLastWriteTime(FileName).ToOADate());

		/// <summary>
		/// True with the local last write time when the file exists; otherwise false with a default
		/// value.
		/// </summary>
		public static bool FileAge([In] string FileName, out TDateTime FileDateTime)
		{
			bool flag = System.IO.File.Exists(FileName);
			FileDateTime = default(TDateTime);
			if (flag)
				FileDateTime = (TDateTime)System.IO.File.GetLastWriteTime(FileName);
			return flag;
		}

		/// <summary>
		/// FileAttributes uses the same values for read-only, hidden, system, directory and archive
		/// as the fa constants.
		/// </summary>
		public static int FileGetAttr([In] string FileName) => (int)new FileInfo(FileName).Attributes;

		/// <summary>
		/// Returns 0 on success or the HResult of the failure.
		/// </summary>
		public static int FileSetAttr([In] string FileName, int Attr)
		{
			int num;
			try
			{
				new FileInfo(FileName).Attributes = (FileAttributes)Attr;
				num = 0;
			}
			catch (Exception ex)
			{
				SysSingleton.ExceptObject = (object)ex;
				num = ExceptionHelper.HResult(ex);
				SysSingleton.ExceptObject = (object)null;
			}
			return num;
		}

		public static bool FileIsReadOnly([In] string FileName) => ((int)new FileInfo(FileName).Attributes & 1) != 0;

		/// <summary>
		/// Changes only the read-only bit, then reads the attributes again to confirm. Returns true
		/// at once when the file is already in the wanted state.
		/// </summary>
		public static bool FileSetReadOnly([In] string FileName, bool ReadOnly)
		{
			FileInfo fileInfo1 = new FileInfo(FileName);
			int num1 = (int)fileInfo1.Attributes;
			int num2 = ReadOnly ? num1 | 1 : num1 & ~1;
			if (num2 != num1)
			{
				int num3;
				if (SysUtils.FileSetAttr(FileName, num2) == 0)
				{
					FileInfo fileInfo2 = new FileInfo(FileName);
					int num4 = (int)fileInfo2.Attributes;
					num3 = ((num4 & 1) != 0) == ReadOnly ? 1 : 0;
				}
				else
					num3 = 0;
				return num3 != 0;
			}
			return true;
		}

		/// <summary>
		/// False when Delete throws or when the file still exists afterwards.
		/// </summary>
		public static bool DeleteFile([In] string FileName)
		{
			bool flag = true;
			try
			{
				System.IO.File.Delete(FileName);
			}
			catch (Exception ex)
			{
				SysSingleton.ExceptObject = (object)ex;
				flag = false;
				SysSingleton.ExceptObject = (object)null;
			}
			if (flag)
				flag = !System.IO.File.Exists(FileName);
			return flag;
		}

		/// <summary>
		/// False when OldName does not exist; exceptions from Move propagate to the caller.
		/// </summary>
		public static bool RenameFile([In] string OldName, [In] string NewName)
		{
			bool flag = System.IO.File.Exists(OldName);
			if (flag)
			{
				System.IO.File.Move(OldName, NewName);
				flag = System.IO.File.Exists(NewName);
			}
			return flag;
		}

		/// <summary>
		/// A null or empty Extension removes the extension.
		/// </summary>
		public static string ChangeFileExt([In] string FileName, [In] string Extension)
		{
			return Extension != null && Extension.Length != 0 ? System.IO.Path.ChangeExtension(FileName, Extension) : System.IO.Path.ChangeExtension(FileName, (string)null);
		}

		/// <summary>
		/// Joins Path, with a trailing delimiter ensured, to the name part of FileName.
		/// </summary>
		public static string ChangeFilePath([In] string FileName, [In] string Path) => SysUtils.IncludeTrailingPathDelimiter(Path) + SysUtils.ExtractFileName(FileName);

		/// <summary>
		/// Keeps everything up to and including the last path or drive delimiter; LastDelimiter
		/// returns 0 when there is none, giving "".
		/// </summary>
		public static string ExtractFilePath([In] string FileName)
		{
			int Position = SysUtils.LastDelimiter(SysSingleton.CharToStr(SysUtils.PathDelim) + SysSingleton.CharToStr(SysUtils.DriveDelim), FileName);
			return SysSingleton.Copy(FileName, 1, Position);
		}

		public static string ExtractFileDir([In] string FileName) => System.IO.Path.GetDirectoryName(FileName);

		/// <summary>
		/// The path root without its trailing separator, so C:\dir\f gives C:.
		/// </summary>
		public static string ExtractFileDrive([In] string FileName)
		{
			string pathRoot = System.IO.Path.GetPathRoot(FileName);
			int length1 = pathRoot != null ? pathRoot.Length : 0;
			if (length1 > 0 && (int)pathRoot[length1 - 1] == (int)SysUtils.PathDelim)
			{
				int length2 = length1 - 1;
				if (pathRoot == null)
					pathRoot = string.Empty;
				pathRoot = length2 <= pathRoot.Length ? pathRoot.Substring(0, length2) : pathRoot.PadRight(length2);
			}
			return pathRoot;
		}

		public static string ExtractFileName([In] string FileName) => System.IO.Path.GetFileName(FileName);

		public static string ExtractFileExt([In] string FileName) => System.IO.Path.GetExtension(FileName);

		public static string ExpandFileName([In] string FileName) => System.IO.Path.GetFullPath(FileName);

		/// <summary>
		/// Resolves FileName to an existing entry regardless of case. An existing path returns at
		/// once. Otherwise the directory is resolved recursively first, entries starting with the
		/// name's first char are scanned, an exact name wins, and case-insensitive matches are
		/// counted. A second scan repeats this with the first char in the opposite case. MatchFound
		/// ends as mkExactMatch, mkSingleMatch, mkAmbiguous (several candidates, the first
		/// returned) or mkNone.
		/// </summary>
		public static string ExpandFileNameCase([In] string FileName, out TFilenameCaseMatch MatchFound)
		{
			string fileName = System.IO.Path.GetFullPath(FileName);
			string directory = SysUtils.ExtractFilePath(fileName);
			string str1 = System.IO.Path.GetFileName(fileName);
			MatchFound = TFilenameCaseMatch.mkNone;
			if (System.IO.File.Exists(fileName) || System.IO.Directory.Exists(fileName))
			{
				MatchFound = TFilenameCaseMatch.mkExactMatch;
				return fileName;
			}
			// The recursion stops at the drive root.
			if (!SysUtils.SameFileName(directory, SysUtils.IncludeTrailingPathDelimiter(SysUtils.ExtractFileDrive(directory))))
			{
				directory = SysUtils.ExcludeTrailingPathDelimiter(directory);
				directory = SysUtils.ExpandFileNameCase(directory, out MatchFound);
				// A directory that cannot be resolved leaves the full path as it was.
				if (MatchFound == TFilenameCaseMatch.mkNone)
					return fileName;
				directory = SysUtils.IncludeTrailingPathDelimiter(directory);
			}
			int num1 = 0;
			int index1 = -1;
			// A wildcard on the first char narrows the directory listing.
			string str2 = SysSingleton.CharToStr(str1[0]) + "*";
			string[] fileSystemEntries1 = System.IO.Directory.GetFileSystemEntries(directory, str2);
			int length1 = fileSystemEntries1 != null ? fileSystemEntries1.Length : 0;
			for (int index2 = 0; index2 < length1; ++index2)
				fileSystemEntries1[index2] = System.IO.Path.GetFileName(fileSystemEntries1[index2]);
			for (int index2 = 0; index2 < length1; ++index2)
			{
				if (string.Compare(str1, fileSystemEntries1[index2], false) == 0)
				{
					TFilenameCaseMatch filenameCaseMatch = MatchFound;
					if (filenameCaseMatch != TFilenameCaseMatch.mkSingleMatch && filenameCaseMatch != TFilenameCaseMatch.mkAmbiguous)
						MatchFound = TFilenameCaseMatch.mkExactMatch;
					return directory + str1;
				}
				if (string.Compare(str1, fileSystemEntries1[index2], true) == 0)
				{
					++num1;
					if (index1 < 0)
						index1 = index2;
				}
			}
			if (num1 > 0)
			{
				fileName = directory + fileSystemEntries1[index1];
				if (num1 > 1)
				{
					MatchFound = TFilenameCaseMatch.mkAmbiguous;
					return fileName;
				}
				MatchFound = TFilenameCaseMatch.mkSingleMatch;
			}
			// A first char with no case ends the search after the first scan.
			if (char.IsUpper(str2[0]))
				SysSingleton.SetChar(ref str2, 0, char.ToLower(str2[0]));
			else if (char.IsLower(str2[0]))
				SysSingleton.SetChar(ref str2, 0, char.ToUpper(str2[0]));
			else
				return fileName;
			string[] fileSystemEntries2 = System.IO.Directory.GetFileSystemEntries(directory, str2);
			int length2 = fileSystemEntries2 != null ? fileSystemEntries2.Length : 0;
			for (int index2 = 0; index2 < length2; ++index2)
				fileSystemEntries2[index2] = System.IO.Path.GetFileName(fileSystemEntries2[index2]);
			for (int index2 = 0; index2 < length2; ++index2)
			{
				if (string.Compare(str1, fileSystemEntries2[index2], true) == 0)
				{
					++num1;
					if (index1 < 0)
						index1 = index2;
				}
			}
			if (num1 > 0)
			{
				if (MatchFound != TFilenameCaseMatch.mkSingleMatch)
					fileName = directory + fileSystemEntries2[index1];
				if (num1 > 1)
					MatchFound = TFilenameCaseMatch.mkAmbiguous;
				else
					MatchFound = TFilenameCaseMatch.mkSingleMatch;
			}
			return fileName;
		}

		/// <summary>
		/// Asks WNetGetUniversalName for the UNC form; any nonzero status keeps FileName. The
		/// 1024-byte buffer is freed in finally.
		/// </summary>
		internal static string GetUniversalName([In] string FileName)
		{
			string universalName = FileName;
			uint localBufferLength = 1024U;
			IntPtr num = Marshal.AllocHGlobal((int)localBufferLength);
			try
			{
				if (Windows.WNetGetUniversalName(FileName, 1U, num, ref localBufferLength) != 0U)
					SysSingleton.ExceptObject = (object)null;
				else
					universalName = ((_UNIVERSAL_NAME_INFO)Marshal.PtrToStructure(num, typeof(_UNIVERSAL_NAME_INFO))).lpUniversalName;
			}
			finally
			{
				Marshal.FreeHGlobal(num);
			}
			return universalName;
		}

		/// <summary>
		/// Only full paths of at least three chars that start with a drive letter and a colon are
		/// sent for UNC lookup.
		/// </summary>
		public static string ExpandUNCFileName([In] string FileName)
		{
			string fileName = System.IO.Path.GetFullPath(FileName);
			if ((fileName != null ? fileName.Length : 0) >= 3 && (int)fileName[1] == 58 && (int)SysSingleton.UpCase(fileName[0]) >= 65 && (int)SysSingleton.UpCase(fileName[0]) <= 90)
				fileName = SysUtils.GetUniversalName(fileName);
			return fileName;
		}

		/// <summary>
		/// Directory part with the drive prefix removed, so C:\a\b.txt gives \a\.
		/// </summary>
		internal static string ExtractPathWithoutDrive([In] string FileName)
		{
			string str = SysUtils.ExtractFilePath(FileName);
			int Index = 1;
			string drive = SysUtils.ExtractFileDrive(FileName);
			SysSingleton.Delete(ref str, Index, drive != null ? drive.Length : 0);
			return str;
		}

		/// <summary>
		/// On the same drive, emits one ..\ for each directory of BaseName beyond the shared
		/// prefix, then the rest of DestName's directory and its file name; on different drives
		/// DestName is returned. Base C:\a\b\x.txt and Dest C:\a\c\y.txt give ..\c\y.txt.
		/// </summary>
		public static string ExtractRelativePath([In] string BaseName, [In] string DestName)
		{
			string str1;
			if (SysUtils.SameFileName(SysUtils.ExtractFileDrive(BaseName), SysUtils.ExtractFileDrive(DestName)))
			{
				string filePath1 = SysUtils.ExtractPathWithoutDrive(BaseName);
				string filePath2 = SysUtils.ExtractPathWithoutDrive(DestName);
				int length1 = filePath1 != null ? filePath1.Length : 0;
				int length2 = filePath2 != null ? filePath2.Length : 0;
				int num1 = 0;
				int startIndex;
				// Extends the shared prefix one directory at a time, comparing through the next
				// delimiter case-insensitively; num1 ends on the last shared delimiter (0-based).
				while (num1 < length1 - 1)
				{
					startIndex = StrUtils.PosEx(SysSingleton.CharToStr(SysUtils.PathDelim), filePath1, num1 + 2) - 1;
					if (startIndex > num1 && startIndex < length2 && string.Compare(filePath1, num1, filePath2, num1, startIndex - num1 + 1, true) == 0)
						num1 = startIndex;
					else
						break;
				}
				int num2 = num1;
				str1 = "";
				// Each directory left in the base path adds one ..\ step.
				while (num1 < length1 - 1)
				{
					startIndex = StrUtils.PosEx(SysSingleton.CharToStr(SysUtils.PathDelim), filePath1, num1 + 2) - 1;
					if (startIndex > num1)
					{
						str1 = str1 + ".." + SysSingleton.CharToStr(SysUtils.PathDelim);
						num1 = startIndex;
					}
					else
						break;
				}
				// Rest of the destination directory after the shared delimiter; Copy is 1-based,
				// hence num2 + 2.
				if (num2 < length2 - 1)
					str1 += SysSingleton.Copy(filePath2, num2 + 2, int.MaxValue);
				str1 += System.IO.Path.GetFileName(DestName);
			}
			else
				str1 = DestName;
			return str1;
		}

		/// <summary>
		/// Short path name read into a 260-char buffer; the buffer stays empty, giving "", when the
		/// call fails.
		/// </summary>
		public static string ExtractShortPathName([In] string FileName)
		{
			StringBuilder shortName = new StringBuilder(260);
			Windows.GetShortPathName(FileName, shortName, (uint)shortName.Capacity);
			return shortName.ToString();
		}

		/// <summary>
		/// Checks Name as given first, then Name appended to each PathSep-separated entry of
		/// DirList, adding a path delimiter unless the entry already ends with one or with a drive
		/// delimiter. Returns the first path that exists, or "".
		/// </summary>
		public static string FileSearch([In] string Name, [In] string DirList)
		{
			string str = Name;
			int Index = 1;
			int length = DirList != null ? DirList.Length : 0;
			while (!System.IO.File.Exists(str))
			{
				// Empty entries between consecutive separators are skipped.
				while (Index <= length && (int)DirList[Index - 1] == (int)SysUtils.PathSep)
					++Index;
				if (Index <= length)
				{
					int num1 = Index;
					while (Index <= length && (int)DirList[Index - 1] != (int)SysUtils.PathSep)
						++Index;
					str = SysSingleton.Copy(DirList, num1, Index - num1);
					char ch = str[(str != null ? str.Length : 0) - 1];
					if ((int)ch != (int)SysUtils.DriveDelim && (int)ch != (int)SysUtils.PathDelim)
						str += SysSingleton.CharToStr(SysUtils.PathDelim);
					str += Name;
				}
				else
				{
					str = "";
					break;
				}
			}
			return str;
		}

		public static bool DirectoryExists([In] string Directory) => System.IO.Directory.Exists(Directory);

		/// <summary>
		/// CreateDirectory creates every missing level; the result is true when the final directory
		/// exists.
		/// </summary>
		public static bool ForceDirectories(string Dir)
		{
			DirectoryInfo directoryInfo = System.IO.Directory.CreateDirectory(Dir);
			int num = directoryInfo == null || !directoryInfo.Exists ? 0 : 1;
			return num != 0;
		}

		public static string GetCurrentDir() => System.IO.Directory.GetCurrentDirectory();

		/// <summary>
		/// False when Dir does not exist; otherwise the process-wide current directory is changed.
		/// </summary>
		public static bool SetCurrentDir([In] string Dir)
		{
			bool flag = System.IO.Directory.Exists(Dir);
			if (flag)
				System.IO.Directory.SetCurrentDirectory(Dir);
			return flag;
		}

		/// <summary>
		/// Creates only the last level: returns false when the parent is missing, unlike
		/// ForceDirectories.
		/// </summary>
		public static bool CreateDir([In] string Dir)
		{
			DirectoryInfo directoryInfo = new DirectoryInfo(Dir);
			directoryInfo = directoryInfo.Parent;
			int num = directoryInfo == null || !directoryInfo.Exists ? 0 : 1;
			bool flag = num != 0;
			if (flag)
			{
				directoryInfo = System.IO.Directory.CreateDirectory(Dir);
				int res = directoryInfo == null || !directoryInfo.Exists ? 0 : 1;
				flag = res != 0;
			}
			return flag;
		}

		/// <summary>
		/// Recursive also deletes the contents; without it a non-empty directory makes Delete
		/// throw. True only when the directory existed and is gone afterwards.
		/// </summary>
		public static bool RemoveDir([In] string Dir, bool Recursive = false)
		{
			bool flag = System.IO.Directory.Exists(Dir);
			if (flag)
			{
				System.IO.Directory.Delete(Dir, Recursive);
				flag = !System.IO.Directory.Exists(Dir);
			}
			return flag;
		}

		/// <summary>
		/// 1-based Index; false when it is out of range.
		/// </summary>
		public static bool IsPathDelimiter([In] string S, int Index) => Index > 0 && Index <= (S != null ? S.Length : 0) && (int)S[Index - 1] == (int)SysUtils.PathDelim;

		/// <summary>
		/// True when the char at 1-based Index occurs in Delimiters; false for an out-of-range
		/// Index.
		/// </summary>
		public static bool IsDelimiter([In] string Delimiters, [In] string S, int Index)
		{
			bool flag = false;
			if (Index > 0 && Index <= (S != null ? S.Length : 0))
				flag = SysSingleton.Pos(SysSingleton.CharToStr(S[Index - 1]), Delimiters) >= 1;
			return flag;
		}

		public static string IncludeTrailingBackslash([In] string S) => SysUtils.IncludeTrailingPathDelimiter(S);

		/// <summary>
		/// Appends PathDelim unless the last char already is one; a null or empty S gives just the
		/// delimiter.
		/// </summary>
		public static string IncludeTrailingPathDelimiter([In] string S)
		{
			string str = S;
			if (!SysUtils.IsPathDelimiter(str, str != null ? str.Length : 0))
				str += SysSingleton.CharToStr(SysUtils.PathDelim);
			return str;
		}

		public static string ExcludeTrailingBackslash([In] string S) => SysUtils.ExcludeTrailingPathDelimiter(S);

		/// <summary>
		/// Removes one trailing PathDelim when present.
		/// </summary>
		public static string ExcludeTrailingPathDelimiter([In] string S)
		{
			string str = S;
			if (SysUtils.IsPathDelimiter(str, str != null ? str.Length : 0))
			{
				int num = (str != null ? str.Length : 0) - 1;
				if (str == null)
					str = string.Empty;
				str = num <= str.Length ? str.Substring(0, num) : str.PadRight(num);
			}
			return str;
		}

		/// <summary>
		/// 1-based position of the last char of S that occurs in Delimiters, or 0.
		/// </summary>
		public static int LastDelimiter([In] string Delimiters, [In] string S) => SysSingleton.StrCompare(S, null) != 0 ? S.LastIndexOfAny(StrUtils.CharArrayOf(Delimiters)) + 1 : 0;

		/// <summary>
		/// Lowercases both names, then compares them as wide strings.
		/// </summary>
		public static int AnsiCompareFileName([In] AnsiString S1, [In] AnsiString S2)
		{
			AnsiString AnsiString1 = SysUtils.AnsiLowerCaseFileName(S1);
			AnsiString ansiString = SysUtils.AnsiLowerCaseFileName(S2);
			int str = SysUtils.WideCompareStr(SysSingleton.AnsiBytesToString(AnsiString1.Data), SysSingleton.AnsiBytesToString(ansiString.Data));
			int num = str;
			return num;
		}

		/// <summary>
		/// Lowercases both names and compares them culture-aware, so file names compare without
		/// regard to case.
		/// </summary>
		public static int AnsiCompareFileName([In] string S1, [In] string S2)
		{
			string s1 = SysUtils.AnsiLowerCaseFileName(S1);
			string s2 = SysUtils.AnsiLowerCaseFileName(S2);
			int str = string.Compare(s1, s2);
			int num = str;
			return num;
		}

		public static bool SameFileName([In] string S1, [In] string S2)
			=> SysUtils.AnsiCompareFileName(S1, S2) == 0;

		public static AnsiString AnsiLowerCaseFileName([In] AnsiString S)
		{
			AnsiString ansiString;
			ansiString.Data = SysSingleton.StringToAnsiBytes(SysUtils.WideLowerCase(SysSingleton.AnsiBytesToString(S.Data)));
			return ansiString;
		}

		/// <summary>
		/// Null gives ""; lowercasing uses the current culture.
		/// </summary>
		public static string AnsiLowerCaseFileName([In] string S) => SysSingleton.StrCompare(S, null) == 0 ? "" : S.ToLower();

		public static AnsiString AnsiUpperCaseFileName([In] AnsiString S)
		{
			AnsiString ansiString;
			ansiString.Data = SysSingleton.StringToAnsiBytes(SysUtils.WideUpperCase(SysSingleton.AnsiBytesToString(S.Data)));
			return ansiString;
		}

		public static string AnsiUpperCaseFileName([In] string S) => SysSingleton.StrCompare(S, null) == 0 ? "" : S.ToUpper();

		/// <summary>
		/// Rewrites a numeric format so commas act as the single grouping flag that the native
		/// syntax uses. A comma is kept only in the integer part, between digit placeholders (0 or
		/// #), and only the first such one; other commas are removed. If commas were present but
		/// none survived and there is no exponent, a grouping marker is put back: "#," in front
		/// when the format starts with a placeholder, otherwise "#,#" at the comma's place. A
		/// percent sign is escaped so .NET does not scale the value by 100. ",0.00" becomes #,0.00.
		/// </summary>
		internal static string AdjustCommaInFormat([In] string Format)
		{
			string stringPos = Format;
			bool flag1 = false;
			bool flag2 = false;
			bool flag3 = false;
			bool flag4 = true;
			int Position1 = 0;
			int Position2 = 0;
			int index = 1;
			while (index <= (Format != null ? Format.Length : 0))
			{
				char ch = Format[index - 1];
				switch (ch)
				{
					case '.':
						flag4 = false;
						break;
					case '\'':
					case '"':
						// Quoted literal: skip to the matching quote so its content is not
						// interpreted.
						while (true)
						{
							++index;
							if (index <= (Format != null ? Format.Length : 0) && Format[index - 1] != ch)
								continue;
							break;
						}
						break;
					case 'E':
					case 'e':
						flag1 = true;
						break;
					case ',':
						Position2 = index;
						flag2 = true;
						if (!flag4 || flag3 || index == 1 || (Format[index - 2] != '0' && Format[index - 2] != '#' || (index == (Format != null ? Format.Length : 0) || Format[index] != '0' && Format[index] != '#')))
						{
							// Position1 counts the deletions so far, mapping an index in Format to
							// its place in the shrinking copy.
							SysSingleton.Delete(ref stringPos, index - Position1, 1);
							++Position1;
						}
						else
						{
							flag3 = true;
						}
						break;
					case '%':
						SysSingleton.Insert("\\", ref stringPos, index);
						++index;
						break;
				}
				++index;
			}
			if (flag2 && !flag3 && !flag1)
			{
				if (stringPos[0] == '0' || stringPos[0] == '#')
					stringPos = "#," + stringPos;
				else
					SysSingleton.Insert("#,#", ref stringPos, Position2);
			}
			return stringPos;
		}

		/// <summary>
		/// Formats with the global separators applied but not the currency settings.
		/// </summary>
		public static string FormatFloat([In] string Format, [Extended] double Value)
		{
			NumberFormatInfo format = Thread.CurrentThread.CurrentCulture.NumberFormat.Clone() as NumberFormatInfo;
			SysUtils.AdjustFormatProvider(format, false);
			return SysUtils.FormatFloat(Format, Value, (IFormatProvider)format);
		}

		public static string FormatFloat([In] string Format, [Extended] double Value, [In] TFormatSettings FormatSettings)
		{
			NumberFormatInfo format = Thread.CurrentThread.CurrentCulture.NumberFormat.Clone() as NumberFormatInfo;
			SysUtils.AdjustFormatProvider(format, false, FormatSettings);
			return SysUtils.FormatFloat(Format, Value, (IFormatProvider)format);
		}

		/// <summary>
		/// Applies the adjusted pattern through .NET custom numeric formatting.
		/// </summary>
		public static string FormatFloat([In] string Format, [Extended] double Value, IFormatProvider Provider)
			=> Value.ToString(SysUtils.AdjustCommaInFormat(Format), Provider);

		public static string FormatCurr([In] string Format, Currency Value)
		{
			NumberFormatInfo format = Thread.CurrentThread.CurrentCulture.NumberFormat.Clone() as NumberFormatInfo;
			SysUtils.AdjustFormatProvider(format, false);
			return SysUtils.FormatCurr(Format, Value, (IFormatProvider)format);
		}

		public static string FormatCurr([In] string Format, Currency Value, [In] TFormatSettings FormatSettings)
		{
			NumberFormatInfo format = Thread.CurrentThread.CurrentCulture.NumberFormat.Clone() as NumberFormatInfo;
			SysUtils.AdjustFormatProvider(format, false, FormatSettings);
			return SysUtils.FormatCurr(Format, Value, (IFormatProvider)format);
		}

		/// <summary>
		/// Same comma and percent adjustment as FormatFloat, applied to a currency value.
		/// </summary>
		public static string FormatCurr([In] string Format, Currency Value, IFormatProvider Provider)
			=> Value.ToString(SysUtils.AdjustCommaInFormat(Format), Provider);

		public static void Abort() => throw new EAbort(SysSingleton.GetResourceString(typeof(SysConst), "Borland.Vcl.SysConst:SOperationAborted"));

		public static void Beep() => Windows.MessageBeep(0U);

		/// <summary>
		/// Copies the OS version fields into the Win32 globals; when GetVersionEx fails they keep
		/// their previous values.
		/// </summary>
		internal static void InitPlatformId()
		{
			_OSVERSIONINFO lpVersionInformation = new _OSVERSIONINFO();
			lpVersionInformation.dwOSVersionInfoSize = (uint)Marshal.SizeOf(((object)lpVersionInformation).GetType());
			if ((int)Windows.GetVersionEx(ref lpVersionInformation) == 0)
				return;
			SysUtils.Win32Platform = (int)lpVersionInformation.dwPlatformId;
			SysUtils.Win32MajorVersion = (int)lpVersionInformation.dwMajorVersion;
			SysUtils.Win32MinorVersion = (int)lpVersionInformation.dwMinorVersion;
			SysUtils.Win32BuildNumber = (int)lpVersionInformation.dwBuildNumber;
			SysUtils.Win32CSDVersion = lpVersionInformation.szCSDVersion;
		}

		/// <summary>
		/// True when the OS version is AMajor.AMinor or later: version 6.1 passes for (6, 0) and
		/// (5, 2) but fails for (6, 2).
		/// </summary>
		public static bool CheckOSVersion(int AMajor, int AMinor = 0)
		{
			return SysUtils.Win32MajorVersion > AMajor || SysUtils.Win32MajorVersion == AMajor && SysUtils.Win32MinorVersion >= AMinor;
		}

		public static bool CheckWin32Version(int AMajor, int AMinor = 0)
		{
			return SysUtils.Win32MajorVersion > AMajor || SysUtils.Win32MajorVersion == AMajor && SysUtils.Win32MinorVersion >= AMinor;
		}

		/// <summary>
		/// Returns the most-significant half of the fixed file version from the version resource,
		/// or uint.MaxValue when there is none.
		/// </summary>
		public static uint GetFileVersion([In] string AFileName)
		{
			uint num1 = uint.MaxValue;
			uint lpdwHandle;
			uint fileVersionInfoSize = Windows.GetFileVersionInfoSize(AFileName, out lpdwHandle);
			if (fileVersionInfoSize != 0U)
			{
				byte[] pBlock = new byte[(int)fileVersionInfoSize < 0 ? 0 : (int)fileVersionInfoSize];
				IntPtr lplpBuffer;
				uint puLen;
				if ((int)Windows.GetFileVersionInfo(AFileName, lpdwHandle, fileVersionInfoSize, pBlock) != 0 && (int)Windows.VerQueryValue(pBlock, "\\", out lplpBuffer, out puLen) != 0)
				{
					num1 = ((tagVS_FIXEDFILEINFO)Marshal.PtrToStructure(lplpBuffer, typeof(tagVS_FIXEDFILEINFO))).dwFileVersionMS;
				}
			}
			return num1;
		}

		/// <summary>
		/// Throws a plain Exception when the current thread's apartment state differs from Model.
		/// </summary>
		public static void CheckThreadingModel(ApartmentState Model)
		{
			if (Thread.CurrentThread.ApartmentState == Model)
				return;
			throw new Exception(SysUtils.Format(SysSingleton.GetResourceString(typeof(SysConst), "Borland.Vcl.SysConst:SThreadingModel"), (object)Model));
		}

		/// <summary>
		/// Path characters follow System.IO.Path for the running platform.
		/// </summary>
		internal static void InitFileChars()
		{
			SysUtils.PathDelim = System.IO.Path.DirectorySeparatorChar;
			SysUtils.DriveDelim = System.IO.Path.VolumeSeparatorChar;
			SysUtils.PathSep = System.IO.Path.PathSeparator;
		}

		/// <summary>
		/// Atomic wrappers over Interlocked that return the new value, or the old one for exchange.
		/// </summary>
		public static int InterlockedIncrement(ref int Addend) => Interlocked.Increment(ref Addend);

		public static int InterlockedDecrement(ref int Addend) => Interlocked.Decrement(ref Addend);

		public static int InterlockedExchange(ref int Target, int Value) => Interlocked.Exchange(ref Target, Value);

		public static string GetEnvironmentVariable([In] string Name) => Environment.GetEnvironmentVariable(Name);

		internal static LongBool InternalGetDiskSpace(char Drive, ref long TotalSpace, ref long FreeSpaceAvailable)
		{
			LongBool res = Windows.GetDiskFreeSpaceEx(SysSingleton.CharToStr(Drive) + ":\\", out FreeSpaceAvailable, out TotalSpace, IntPtr.Zero);
			return res;
		}

		internal static LongBool InternalGetDiskSpace(out long TotalSpace, out long FreeSpaceAvailable)
		{
			LongBool res = Windows.GetDiskFreeSpaceEx(IntPtr.Zero, out FreeSpaceAvailable, out TotalSpace, IntPtr.Zero);
			return res;
		}

		/// <summary>
		/// Only the first char of Drive is used as the drive letter.
		/// </summary>
		public static long DiskFree([In] string Drive) => SysUtils.DiskFree(Drive[0]);

		/// <summary>
		/// Free space available to the caller on the given drive letter, or -1 when the query
		/// fails.
		/// </summary>
		public static long DiskFree(char Drive)
		{
			long FreeSpaceAvailable = 0L;
			long TotalSpace = 0L;
			if ((int)InternalGetDiskSpace(Drive, ref TotalSpace, ref FreeSpaceAvailable) == 0)
				FreeSpaceAvailable = -1L;
			return FreeSpaceAvailable;
		}

		/// <summary>
		/// 1 maps to A (1 + 64 = 65), 2 to B, and so on; 0 queries the current drive.
		/// </summary>
		public static long DiskFree(byte Drive)
		{
			long FreeSpaceAvailable = -1L;
			if ((int)Drive > 0)
			{
				FreeSpaceAvailable = SysUtils.DiskFree((char)((int)Drive + 64 /*0x40*/));
			}
			else
			{
				long TotalSpace;
				if ((int)Drive == 0 && (int)InternalGetDiskSpace(out TotalSpace, out FreeSpaceAvailable) == 0)
					FreeSpaceAvailable = -1L;
			}
			return FreeSpaceAvailable;
		}

		public static long DiskSize([In] string Drive) => SysUtils.DiskSize(Drive[0]);

		/// <summary>
		/// Total size of the given drive letter, or -1 when the query fails.
		/// </summary>
		public static long DiskSize(char Drive)
		{
			long FreeSpaceAvailable = 0L;
			long TotalSpace = 0L;
			if ((int)InternalGetDiskSpace(Drive, ref TotalSpace, ref FreeSpaceAvailable) == 0)
				TotalSpace = -1L;
			return TotalSpace;
		}

		/// <summary>
		/// Same drive numbering as DiskFree(byte): 0 is the current drive and 1 is A.
		/// </summary>
		public static long DiskSize(byte Drive)
		{
			long TotalSpace = -1L;
			if ((int)Drive > 0)
			{
				TotalSpace = SysUtils.DiskSize((char)((int)Drive + 64 /*0x40*/));
			}
			else
			{
				long FreeSpaceAvailable;
				if ((int)Drive == 0 && (int)InternalGetDiskSpace(out TotalSpace, out FreeSpaceAvailable) == 0)
					TotalSpace = -1L;
			}
			return TotalSpace;
		}

		/// <summary>
		/// True when Instance is of the type behind IID, in which case Intf is that same object;
		/// otherwise Intf is null.
		/// </summary>
		public static bool Supports([In] object Instance, [In][TAliasType(typeof(RuntimeTypeHandle))] RuntimeTypeHandle IID, out object Intf)
		{
			bool flag = Type.GetTypeFromHandle(IID).IsInstanceOfType(Instance);
			Intf = null;
			if (flag)
			{
				Type type = Type.GetTypeFromHandle(IID);
				if (!type.IsInstanceOfType(Instance))
					throw (Exception)SysSingleton.CreateCastError(Instance, type);
				Intf = Instance;
			}
			return flag;
		}

		public static bool Supports([In] object Instance, [In][TAliasType(typeof(RuntimeTypeHandle))] RuntimeTypeHandle IID)
			=> Type.GetTypeFromHandle(IID).IsInstanceOfType(Instance);

		/// <summary>
		/// True when instances of AClass can be assigned to the type behind IID.
		/// </summary>
		public static bool Supports([In][TAliasType(typeof(TClass))] TClass AClass, [In][TAliasType(typeof(RuntimeTypeHandle))] RuntimeTypeHandle IID)
			=> Type.GetTypeFromHandle(IID).IsAssignableFrom(AClass.InstanceType());

		/// <summary>
		/// Always succeeds and returns 0.
		/// </summary>
		[return: HRESULT]
		public static int CreateGUID(out Guid Guid)
		{
			Guid = Guid.NewGuid();
			return 0;
		}

		/// <summary>
		/// The Guid constructor throws when S is not valid GUID text.
		/// </summary>
		public static Guid StringToGUID([In] string S) => new Guid(S);

		public static string GUIDToString([In] Guid GUID) => GUID.ToString();

		public static bool IsEqualGUID([In] Guid guid1, [In] Guid guid2) => guid1.Equals((object)guid2);

		/// <summary>
		/// Locale information for ID and Flag, read into a 1024-char buffer.
		/// </summary>
		internal static string GetLocaleData(uint ID, uint Flag)
		{
			StringBuilder Buffer = new StringBuilder(1024 /*0x0400*/);
			Windows.GetLocaleInfo(ID, Flag, Buffer, Buffer.Capacity);
			return Buffer.ToString();
		}

		/// <summary>
		/// Created on first use and cached in FLanguages.
		/// </summary>
		public static TLanguages Languages()
		{
			if (SysUtils.FLanguages == null)
				SysUtils.FLanguages = new TLanguages();
			return SysUtils.FLanguages;
		}

		/// <summary>
		/// Sets the process error mode for the load and restores the previous mode in finally, even
		/// if LoadLibrary throws; returns the module handle.
		/// </summary>
		[return: HMODULE]
		public static int SafeLoadLibrary([In] string Filename, uint ErrorMode = 32768U /*0x8000*/)
		{
			uint errorMode = Windows.SetErrorMode(ErrorMode);
			try
			{
				return Windows.LoadLibrary(Filename);
			}
			finally
			{
				Windows.SetErrorMode(errorMode);
			}
		}

		/// <summary>
		/// Names of three chars are matched against the three-letter language names of specific
		/// cultures. Other non-empty names compare their first two chars with neutral cultures'
		/// names. Matching ignores case; the result is null when nothing matches.
		/// </summary>
		internal static CultureInfo FindCultureByLanguage([In] string Lang)
		{
			if (SysSingleton.StrCompare(Lang, "") != 0)
			{
				if ((Lang != null ? Lang.Length : 0) == 3)
				{
					CultureInfo[] cultures = CultureInfo.GetCultures(CultureTypes.SpecificCultures);
					int length = cultures != null ? cultures.Length : 0;
					for (int index = 0; index < length; ++index)
					{
						if (string.Compare(cultures[index].ThreeLetterWindowsLanguageName, Lang, true) == 0)
							return cultures[index];
					}
				}
				else
				{
					CultureInfo[] cultures = CultureInfo.GetCultures(CultureTypes.NeutralCultures);
					int length = cultures != null ? cultures.Length : 0;
					for (int index = 0; index < length; ++index)
					{
						if (string.Compare(cultures[index].ThreeLetterWindowsLanguageName, 0, Lang, 0, 2, true) == 0)
							return cultures[index];
					}
				}
			}
			return (CultureInfo)null;
		}

		/// <summary>
		/// Looks up a UI culture override in the registry, user hive first and machine hive second,
		/// keyed by the executable path with the key's default value as fallback. After a completed
		/// run OverrideUICulture is set, so later calls return at once. When nothing usable is
		/// found the current UI culture is recorded; otherwise the thread's UI culture is switched
		/// to the override.
		/// </summary>
		internal static void InitLocaleOverride()
		{
			if (SysUtils.OverrideUICulture != null)
				return;
			// Read permission is asserted for the lookup and reverted in finally. A
			// SecurityException only skips the override, while other exceptions propagate.
			RegistryPermission permission = new RegistryPermission(RegistryPermissionAccess.Read, "\\");
			try
			{
				permission.Assert();
				try
				{
					RegistryKey registryKey = Registry.CurrentUser.OpenSubKey("Software\\Borland\\Locales", false);
					if (registryKey == null)
						registryKey = Registry.LocalMachine.OpenSubKey("Software\\Borland\\Locales", false);
					if (registryKey != null)
					{
						bool noEntryAssembly = (object)Assembly.GetEntryAssembly() == null;
						string str;
						if (noEntryAssembly)
							str = Process.GetCurrentProcess().MainModule.FileName;
						else
							str = Assembly.GetEntryAssembly().Location;
						object obj = registryKey.GetValue(str);
						if (obj == null)
							obj = registryKey.GetValue(string.Empty);
						if (obj is string && SysSingleton.StrCompare(obj as string, "") != 0)
						{
							// Without an entry assembly the value is first tried as a language
							// name. If that is not the case, or nothing was found, it is tried as
							// a culture name, and an invalid name is ignored.
							if (noEntryAssembly)
							{
								SysUtils.OverrideUICulture = SysUtils.FindCultureByLanguage(obj as string);
							}
							if (SysUtils.OverrideUICulture == null)
							{
								try
								{
									SysUtils.OverrideUICulture = new CultureInfo(obj as string);
								}
								catch (Exception ex)
								{
									SysSingleton.ExceptObject = (object)ex;
									SysSingleton.ExceptObject = (object)null;
								}
							}
						}
					}
				}
				finally
				{
					CodeAccessPermission.RevertAssert();
				}
			}
			catch (SecurityException ex)
			{
				SysSingleton.ExceptObject = (object)ex;
				SysSingleton.ExceptObject = (object)null;
			}
			catch (Exception ex)
			{
				SysSingleton.ExceptObject = (object)ex;
				throw;
			}
			// Records the current UI culture so the early return at the top applies on later
			// calls.
			if (SysUtils.OverrideUICulture == null)
				SysUtils.OverrideUICulture = Thread.CurrentThread.CurrentUICulture;
			else
			{
				if (Thread.CurrentThread.CurrentUICulture.Equals((object)SysUtils.OverrideUICulture))
					return;
				Thread.CurrentThread.CurrentUICulture = SysUtils.OverrideUICulture;
			}
		}

		/// <summary>
		/// Must run before the rest of the class is used. InitPlatformId fills the version fields
		/// that GetFormatSettings needs through InitSysLocale, InitFileChars sets the path
		/// characters, and GetFormatSettings loads the format globals. It also registers
		/// InitLocaleOverride with the system unit.
		/// </summary>
		public static void InitializeUnit()
		{
			SysSingleton.TraditionalClassNames = true;
			SysSingleton.VCLInitLocaleOverride = new TVCLInitLocaleOverride(SysUtils.InitLocaleOverride);
			SysUtils.InitPlatformId();
			SysUtils.InitFileChars();
			SysUtils.GetFormatSettings();
		}
	}
}
