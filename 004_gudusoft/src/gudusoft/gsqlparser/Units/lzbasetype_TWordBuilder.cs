/*
 * Counts lines and spaces at the end of text, in string and StringBuilder forms, and pads, trims
 * and normalises line breaks. It also splits text by a separator, wraps a timer, and checks
 * vendors: built-in function and procedure name tests, and CheckDbVendor, which throws for an
 * unsupported vendor. The StringBuilder overloads change the builder in place, while the string
 * overloads return new text.
 */
using Borland.Delphi;
using Borland.Vcl;

using StringBuilder = System.Text.StringBuilder;
using File = System.IO.File;

using DelphiException = System.Exception;

namespace gudusoft.gsqlparser.Units {
	sealed partial class lzbasetype {
		/// <summary>
		/// Counts the LFs in the trailing run of LF, CR and spaces, so "x\r\n \n" gives 2; a CR
		/// alone is not counted.
		/// </summary>
		public static int LinesAtTheEndofStr(string pmStr) {
			int result = 0;
			int i = pmStr?.Length ?? 0;
			while (i > 0 && (pmStr[i - 1] == '\n' || pmStr[i - 1] == '\r' || pmStr[i - 1] == ' ')) {
				if (pmStr[i - 1] == '\n') {
					result = result + 1;
				}
				i--;
			}
			return result;
		}
		public static int SpacesAtTheEndofStr(string pmStr) {
			int result = 0;
			int i = pmStr?.Length ?? 0;
			while (i > 0 && pmStr[i - 1] == ' ') {
				result = result + 1;
				i--;
			}
			return result;
		}
		/// <summary>
		/// Counts every LF in the text, so breaks made only of CR are not counted.
		/// </summary>
		public static int LinesInStr(string pmStr) {
			int result = 0;
			int i = pmStr?.Length ?? 0;
			if (i > 0) {
				do {
					if (pmStr[i - 1] == '\n') {
						result = result + 1;
					}
					i--;
				} while (i > 0);
			}
			return result;
		}
		public static int LinesAtTheEndofStr(StringBuilder sb) {
			int result = 0;
			int i = sb.Length - 1;
			while (i >= 0 && (sb[i] == '\n' || sb[i] == '\r' || sb[i] == ' ')) {
				if (sb[i] == '\n') {
					result = result + 1;
				}
				i--;
			}
			return result;
		}
		public static int SpacesAtTheEndofStr(StringBuilder sb) {
			int result = 0;
			int i = sb.Length - 1;
			while (i >= 0 && sb[i] == ' ') {
				result = result + 1;
				i--;
			}
			return result;
		}
		public static int LinesInStr(StringBuilder sb) {
			int result = 0;
			int i = sb.Length - 1;
			if (i >= 0) {
				do {
					if (sb[i] == '\n') {
						result = result + 1;
					}
					i--;
				} while (i >= 0);
			}
			return result;
		}
		/// <summary>
		/// Appends return_code whenever no LF ends the builder, even when the builder is empty,
		/// unlike the string overload, which leaves empty text empty.
		/// </summary>
		public static void PPAddLinebreak(StringBuilder sb) {
			if (LinesAtTheEndofStr(sb) == 0) {
				sb.Append(return_code);
			} else {
				TrimRightSpace(sb);
			}
		}
		/// <summary>
		/// Removes trailing spaces and chars below 10 (tab is 9) but stops at LF and CR, whose
		/// codes are 10 and 13.
		/// </summary>
		public static void TrimRightSpace(StringBuilder sb) {
			int strlen = 0;
			int i = sb.Length - 1;
			while (i >= 0 && (sb[i] == ' ' || sb[i] < 10)) {
				i--;
				strlen++;
			}
			if (i < 0) {
				sb.Remove(0, sb.Length);
			} else {
				sb.Remove(i + 1, strlen);
			}
		}
		/// <summary>
		/// Gives 1 when the last char other than CR, LF and space is lzPchar, and 0 otherwise.
		/// </summary>
		public static int CharAtTheEndofStr(string pmStr, char lzPchar) {
			int result = 0;
			int i = 0;
			int j = pmStr?.Length ?? 0;
			if (j != 0) {
				while (j > 0 && (pmStr[j - 1] == '\n' || pmStr[j - 1] == '\r' || pmStr[j - 1] == ' ')) {
					j--;
				}
				if (j != 0) {
					if (pmStr[j - 1] == lzPchar) {
						i++;
					}
					result = i;
				}
			}
			return result;
		}
		/// <summary>
		/// Turns every CR LF, lone CR and lone LF into one CR LF and copies all other chars, so
		/// "a\rb\nc" becomes a, CR LF, b, CR LF, c. A one-char text that is not a break comes back
		/// unchanged.
		/// </summary>
		public static string ToWinLinebreak(string pmstr) {
			string result = pmstr;
			string s;
			s = "";
			int stop = pmstr?.Length ?? 0;
			if (stop != 0) {
				if (stop == 1) {
					if (pmstr[0] == '\n') {
						result = lzbasetype.LBWindows;
					}
					if (pmstr[0] == '\r') {
						result = lzbasetype.LBWindows;
					}
				} else {
					int i = 1;
					if (i <= stop) {
						do {
							char c = pmstr[i - 1];
							i++;
							// A CR followed by LF consumes both chars, so the pair is not doubled.
							if (c == '\r') {
								if (i <= stop) {
									if (pmstr[i - 1] == '\n') {
										s = s + lzbasetype.LBWindows;
										i++;
									} else {
										s = s + lzbasetype.LBWindows;
									}
								} else {
									s = s + lzbasetype.LBWindows;
								}
							} else if (c == '\n') {
								s = s + lzbasetype.LBWindows;
							} else {
								s = s + c;
							}
						} while (i <= stop);
					}
					result = s;
				}
			}
			return result;
		}
		/// <summary>
		/// Pads to plen with spaces; text already plen long or longer, or aloNone, is returned as
		/// it is. aloLeft pads on the right, so plen 5 and "ab" give "ab   ". Every other option
		/// pads on the left.
		/// </summary>
		public static string LzFormat2(int plen, string psrc, TAlignOption palign) {
			string result;
			if (plen <= (psrc?.Length ?? 0) || palign == TAlignOption.aloNone) {
				result = psrc;
			} else {
				string s = "";
				int k = plen - (psrc?.Length ?? 0);
				if (palign == TAlignOption.aloLeft) {
					result = psrc + Borland.Delphi.Units.System.StringOfChar(' ', k);
				} else {
					result = Borland.Delphi.Units.System.StringOfChar(' ', k) + psrc;
				}
			}
			return result;
		}
		/// <summary>
		/// Isleft true pads on the right, leaving the text at the left; text already plen long or
		/// longer is returned as it is.
		/// </summary>
		public static string LzFormat(int plen, string psrc, bool Isleft) {
			string result;
			if (plen <= (psrc?.Length ?? 0)) {
				result = psrc;
			} else {
				string s = "";
				int k = plen - (psrc?.Length ?? 0);
				if (Isleft) {
					result = psrc + Borland.Delphi.Units.System.StringOfChar(' ', k);
				} else {
					result = Borland.Delphi.Units.System.StringOfChar(' ', k) + psrc;
				}
			}
			return result;
		}
		public static AnsiString StrLeft(string S, int Count) {
			AnsiString result;
			result.Data = Borland.Delphi.Units.System.fem(Borland.Delphi.Units.System.CopyString(S, 1, Count));
			return result;
		}
		/// <summary>
		/// Drops trailing spaces and chars below 10 but keeps CR and LF; S itself is returned when
		/// nothing is trimmed.
		/// </summary>
		public static string TrimRightSpace(string S) {
			int I = S?.Length ?? 0;
			while (I > 0 && (S[I - 1] == ' ' || S[I - 1] < 10)) {
				I--;
			}
			string result = I == (S?.Length ?? 0) ? S : Borland.Delphi.Units.System.CopyString(S, 1, I);
			return result;
		}
		/// <summary>
		/// Also drops LF (code 10) and CR, so trailing line breaks go too.
		/// </summary>
		public static string TrimRightSpaceAndLinebreak(string S) {
			int I = S?.Length ?? 0;
			while (I > 0 && (S[I - 1] == ' ' || S[I - 1] <= 10 || S[I - 1] == '\r')) {
				I--;
			}
			string result = I == (S?.Length ?? 0) ? S : Borland.Delphi.Units.System.CopyString(S, 1, I);
			return result;
		}

		/// <summary>
		/// Pos is 1-based, so the chars before return_code number Pos - 1; text without it counts
		/// as one whole line.
		/// </summary>
		public static int LengthOfFirstLine(string s) {
			int result = Borland.Delphi.Units.System.Pos(return_code, s);
			if (result > 0) {
				result--;
			} else {
				result = s?.Length ?? 0;
			}

			return result;
		}

		/// <summary>
		/// Clears List, then adds each piece before a Sep, and the remainder if it is non-empty.
		/// Empty pieces between separators are added only when AllowEmptyString is true, so "a,,b,"
		/// with "," gives a, empty, b. A trailing empty remainder is never added.
		/// </summary>
		public static void StrToStrings(string S, string Sep, Borland.Vcl.TStrings List, /* in */ bool AllowEmptyString = true) {
			List.Clear();
			int SepLen = Sep?.Length ?? 0;
			int i = Borland.Delphi.Units.System.Pos(Sep, S);
			if (i > 0) {
				do {
					AnsiString myAnsiString = StrLeft(S, i - 1);
					if (Borland.Delphi.Units.System.fdl(Borland.Delphi.Units.System.fen(myAnsiString.Data), "") != 0 | AllowEmptyString) {
						List.Add(Borland.Delphi.Units.System.fen(myAnsiString.Data));
					}
					Borland.Delphi.Units.System.DeleteString(ref S, 1, i + SepLen - 1);
					i = Borland.Delphi.Units.System.Pos(Sep, S);
				} while (i > 0);
			}
			if (Borland.Delphi.Units.System.fdl(S, "") != 0) {
				List.Add(S);
			}
		}

		public static int StrToStringArray(string S, string Sep, ref string[] List, /* in */ bool AllowEmptyString = true) {
			int result = 0;
			return result;
		}

		public static int StrToStringArrayByCR(string S, string Sep, ref string[] List, /* in */ bool AllowEmptyString = true) {
			int result = StrToStringArray(S, "\r", ref List, true);
			return result;
		}
		/// <summary>
		/// Creates and starts a new counter in Counter; StopCount ends it and frees it.
		/// </summary>
		public static void StartCount(ref TJclCounter Counter, /* in */ bool Compensate = false) {
			Counter = new TJclCounter(Compensate);
			Counter.Start();
		}

		/// <summary>
		/// Returns the elapsed value, frees the counter and leaves Counter null; a null counter
		/// gives 0.
		/// </summary>
		public static double StopCount(ref TJclCounter Counter) {
			double result;
			if (Counter != null) {
				result = Counter.Stop();
				object o = Counter;
				Borland.Vcl.Units.SysUtils.FreeAndNil(ref o);
				Counter = o as TJclCounter;
			} else {
				result = 0;
			}
			return result;
		}

		/// <summary>
		/// A null counter is ignored, so this does nothing after StopCount has set Counter to null.
		/// </summary>
		public static void ContinueCount(ref TJclCounter Counter) {
			if (Counter != null) {
				Counter.Continue();
			}
		}

		public static void QueryPerformanceCounter(ref long C) {
		}

		public static string StringOfChar_DotNet(char ch, int Count) {
			string result = new string(ch, Count);
			return result;
		}

		/// <summary>
		/// Only the mssql, oracle and mysql vendors reach a check; every other vendor gives false.
		/// </summary>
		public static bool IsVendorBuiltInFunction(string funcname, TDbVendor v) {
			bool result;
			switch (v) {
				case TDbVendor.DbVMssql:
					result = IsMSSQLBuiltInFunction(funcname);
					break;
				
				case TDbVendor.DbVOracle:
					result = IsOracleBuiltInFunction(funcname);
					break;
				
				case TDbVendor.DbVMysql:
					result = IsMySQLBuiltInFunction(funcname);
					break;
				
				default:
					result = false;
					break;
			}
			return result;
		}

		public static bool IsOracleBuiltInFunction(string funcname) {
			bool result = false;
			return result;
		}

		public static bool IsMySQLBuiltInFunction(string funcname) {
			bool result = false;
			return result;
		}
		/// <summary>
		/// Lowercases the name, then accepts names of four or more chars that start with xp_, sp_
		/// or spt_. sp_who is true, while spx is false because it is too short.
		/// </summary>
		public static bool IsMSSQLBuiltInSP(string procname) {
			bool result = false;
			string l_p = lzWideLowerCase(procname);
			if ((l_p?.Length ?? 0) >= 4) {
				if (l_p[0] == 'x' && l_p[1] == 'p' && l_p[2] == '_') {
					result = true;
				} else if (l_p[0] == 's' && l_p[1] == 'p') {
					if (l_p[2] == '_') {
						result = true;
					} else if (l_p[2] == 't' && l_p[3] == '_') {
						result = true;
					}
				}
			}
			return result;
		}

		/// <summary>
		/// Needs @@ followed by at least one more char.
		/// </summary>
		public static bool IsMSSQLSystemVar(string varname) {
			bool result = false;
			if ((varname?.Length ?? 0) >= 3 && varname[0] == '@' && varname[1] == '@') {
				result = true;
			}
			return result;
		}

		/// <summary>
		/// Recursive binary search over the ibegin..iEnd range of MSSQLBuiltinFunctionArray, using
		/// the invariant case-insensitive comparison. The result is 0 when the name is found and -1
		/// when it is not, never an index, and any exception also gives -1.
		/// </summary>
		internal static int FindBuiltInFunction(int ibegin, int iEnd, string id) {
			int result = -1;
			try {
				if (ibegin <= iEnd) {
					int i;
					i = (ibegin + iEnd) / 2;
					int l_comp = MyCompareTextLocaleIndependant(id, MSSQLBuiltinFunctionArray[i]);
					if (l_comp == 0) {
						result = 0;
					} else if (l_comp < 0) {
						result = FindBuiltInFunction(ibegin, i - 1, id);
					} else {
						result = FindBuiltInFunction(i + 1, iEnd, id);
					}
				}
			} catch (System.Exception) {
			}
			return result;
		}
		
		/// <summary>
		/// Searches indexes 0 to 182, so entries after 182 are never reached.
		/// </summary>
		public static bool IsMSSQLBuiltInFunction(string funcname) {
			bool result = FindBuiltInFunction(0, 182, funcname) == 0;
			return result;
		}
		
		/// <summary>
		/// Builds the supported set and the list of vendor names from five vendors; DbVGeneric is
		/// replaced by each in turn and ends as the last, DbVMssql. The set test uses bit
		/// (int)vendor, so TDbVendorSet must follow TDbVendor's order. A vendor outside the set,
		/// such as DbVSybase, throws with a message naming the included vendors and the requested
		/// one.
		/// </summary>
		public static TDbVendor CheckDbVendor(TDbVendor pdbvendor) {
			TDbVendorSet supportedSet;
			string prestr;
			TDbVendor result;
			TDbVendor l_vendor;

			supportedSet = 0;
			prestr = "";
			l_vendor = pdbvendor;
			supportedSet |= TDbVendorSet.DbVOracle;

			prestr = prestr + Borland.Delphi.Units.System.fej(DmChars) + DbVendorStr[(int)(TDbVendor.DbVOracle)];
			if (pdbvendor == TDbVendor.DbVGeneric) {
				l_vendor = TDbVendor.DbVOracle;
			}
			supportedSet |= TDbVendorSet.DbVMysql;
			prestr = prestr + Borland.Delphi.Units.System.fej(DmChars) + DbVendorStr[(int)(TDbVendor.DbVMysql)];
			if (pdbvendor == TDbVendor.DbVGeneric) {
				l_vendor = TDbVendor.DbVMysql;
			}
			supportedSet |= TDbVendorSet.DbVAccess;
			prestr = prestr + Borland.Delphi.Units.System.fej(DmChars) + DbVendorStr[(int)(TDbVendor.DbVAccess)];
			if (pdbvendor == TDbVendor.DbVGeneric) {
				l_vendor = TDbVendor.DbVAccess;
			}
			supportedSet |= TDbVendorSet.DbVDB2;
			prestr = prestr + Borland.Delphi.Units.System.fej(DmChars) + DbVendorStr[(int)(TDbVendor.DbVDB2)];
			if (pdbvendor == TDbVendor.DbVGeneric) {
				l_vendor = TDbVendor.DbVDB2;
			}
			supportedSet |= TDbVendorSet.DbVMssql;
			prestr = prestr + Borland.Delphi.Units.System.fej(DmChars) + DbVendorStr[(int)(TDbVendor.DbVMssql)];
			if (pdbvendor == TDbVendor.DbVGeneric) {
				l_vendor = TDbVendor.DbVMssql;
			}
			if ((supportedSet & (TDbVendorSet)(1 << (int)(l_vendor))) == 0) {
				prestr = "sql engine included:" + prestr;
				prestr = prestr + return_code + "sql engine requested:" + DbVendorStr[(int)(pdbvendor)];
				prestr = prestr + return_code + "get additional license to support multiple databases from www.vendor.example";
				throw new System.Exception(prestr);
			}
			result = l_vendor;
			return result;
		}

	}
}
