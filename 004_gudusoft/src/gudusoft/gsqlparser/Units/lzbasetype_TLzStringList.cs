using Borland.Delphi;

using CultureInfo = System.Globalization.CultureInfo;
using CompareOptions = System.Globalization.CompareOptions;
using StringBuilder = System.Text.StringBuilder;

using DelphiException = System.Exception;

namespace gudusoft.gsqlparser.Units {
sealed partial class lzbasetype {
	/// <summary>
	/// Values above 10000 pack two numbers as code*1000 + type: 264005 gives code 264 here and type
	/// 5 from getRealTokenType. Values up to 10000 are returned as they are.
	/// </summary>
	public static int getRealTokenCode(/* in */ int p) {
		int result = p;
		if (p > 10000) {
			result = p / 1000;
		}
		return result;
	}

	/// <summary>
	/// Values that are not packed give -1, which callers must check for before using the result as
	/// a type.
	/// </summary>
	public static int getRealTokenType(/* in */ int p) {
		int result = -1;
		if (p > 10000) {
			result = p % 1000;
		}
		return result;
	}

	public static void assigntosb(StringBuilder sb, string str) {
		sb.Remove(0, sb.Length);
		sb.Append(str);
	}

	public static bool IsSqlStatementTypeInArray(TSqlStatementType pSqlStatementType, TSqlStatementType[] pArray) {
		bool result = false;
		int count = pArray != null ? pArray.Length : 0;
		for (int i = 0; i < count; i++) {
			if (pSqlStatementType == pArray[i]) {
				result = true;
				break;
			}
		}
		return result;
	}

	/// <summary>
	/// Same test as IsSqlStatementTypeInArray, but the types are passed as params so callers can
	/// list them inline.
	/// </summary>
	public static bool IsSqlStatementTypeInArray2(TSqlStatementType pSqlStatementType, params TSqlStatementType[] pArray) {
		bool result = false;
		int count = pArray != null ? pArray.Length : 0;
		for (int i = 0; i < count; i++) {
			if (pSqlStatementType == pArray[i]) {
				result = true;
				break;
			}
		}
		return result;
	}

	/// <summary>
	/// Case-insensitive prefix test: both strings are lowercased, and Substr must sit at position 1
	/// of S.
	/// </summary>
	public static bool startWith(/* in */ string Substr, /* in */ string S) {
		string l_sub = "";
		if (Borland.Delphi.Units.System.fdl(Substr, null) != 0) {
			l_sub = Substr.ToLower();
		}
		string l_str = "";
		if (Borland.Delphi.Units.System.fdl(S, null) != 0) {
			l_str = S.ToLower();
		}
		bool result = Borland.Delphi.Units.System.Pos(l_sub, l_str) == 1;
		return result;
	}

	/// <summary>
	/// Indents every line after the first by inserting offset spaces after each CR LF, then trims
	/// trailing blanks and, when UseTab is set, turns leading spaces into tabs. With UseTab off,
	/// "a\r\nb" and offset 2 give "a\r\n  b". A line split by a lone LF is not indented, and a
	/// negative offset counts as zero.
	/// </summary>
	public static string AdjustPos(string pStr, int offset) {
		if (offset < 0) {
			offset = 0;
		}
		pStr = LzWideStringReplace(pStr, lzCRLF, lzCRLF + Borland.Delphi.Units.System.StringOfChar(' ', offset), Borland.Vcl.TReplaceFlags.rfReplaceAll, false);
		pStr = TrimRightSpace(pStr);
		if (gFmtOpt.UseTab) {
			pStr = ConvertSpaceToTab(pStr);
		}
		string result = pStr;
		return result;
	}
	/// <summary>
	/// Inserts Prefix before every char of s that is in the Prefixed set. The extra i++ steps over
	/// the inserted char, so it is never tested again and a Prefix that is itself in the set can't
	/// loop forever.
	/// </summary>
	public static void PrecedeCharacters(ref string s, char Prefix, byte[] Prefixed) {
		int i = 1;
		while (i <= (s?.Length ?? 0)) {
			if (Borland.Delphi.Units.System.SetContains(Prefixed, s[i-1], 32)) {
				Borland.Delphi.Units.System.InsertString(Borland.Delphi.Units.System.CharToString(Prefix), ref s, i);
				i++;
			}
			i++;
		}
	}
	/// <summary>
	/// Writes two lowercase hex digits of c into s[0] and s[1], so s must already be at least two
	/// chars long. Adding 0x57 maps 10..15 onto 'a'..'f'; for example, 0x3C gives "3c".
	/// </summary>
	public static void ToHex_(AnsiChar c, ref string s) {
		Borland.Delphi.Units.System.SetChar( ref s, 1, (char) ( (byte) c & 0xF ) );
		if (s[1] < 10) {
			Borland.Delphi.Units.System.SetChar( ref s, 1, (char) ( s[1] + 0x0030 ) );
		} else {
			Borland.Delphi.Units.System.SetChar( ref s, 1, (char) ( s[1] + 0x0057 ) );
		}
		Borland.Delphi.Units.System.SetChar( ref s, 0, (char) ( (byte) c >> 4 ) );
		if (s[0] < 10) {
			Borland.Delphi.Units.System.SetChar( ref s, 0, (char) ( s[0] + 0x0030 ) );
		} else {
			Borland.Delphi.Units.System.SetChar( ref s, 0, (char) ( s[0] + 0x0057 ) );
		}
	}

	/// <summary>
	/// Any negative color value maps to one fixed constant; any other value passes through as its
	/// integer.
	/// </summary>
	public static int myColorToRGB(TLzColor c) {
		int result;

		if ((int) c < 0) {
			result = -16777208;
		} else {
			result = (int) c;
		}
		return result;
	}

	/// <summary>
	/// Rewrites only the leading indent of each line. Every TabSize spaces become one tab, existing
	/// tabs are kept, and the first other char ends the scan. Leftover spaces go after the tabs:
	/// with TabSize 4, six spaces then x give one tab, two spaces and x. Lines are rejoined with
	/// return_code and no break after the last one, so a trailing break in the input is lost.
	/// </summary>
	public static string ConvertSpaceToTab(string pStr) {
		string result = "";
		char c;
		Borland.Vcl.TStringList TmpList = new Borland.Vcl.TStringList();
		try {
			TmpList.Text = pStr;
			int stop = TmpList.Count - 1;
			if (0 <= stop)
				for (int i = 0; i <= stop; i++) {
					string S;
					S = TmpList.get_Strings(i);
					int spaces = 0;
					int tabs = 0;
					int j = 1;
					while (j <= (S?.Length ?? 0)) {
						c = S[j-1];
						if (c == ' ') {
							spaces++;
							if (spaces == gFmtOpt.TabSize) {
								tabs++;
								spaces = 0;
							}
						} else {
							if (c != '\x0009') {
								break;
							}
							tabs++;
						}
						j++;
					}
					string p;
					p = "";
					if (tabs != 0) {
						p = Borland.Delphi.Units.System.StringOfChar( TabChar, tabs );
					}
					if (spaces > 0) {
						p = p + Borland.Delphi.Units.System.StringOfChar( ' ', spaces );
					}
					// CopyString is 1-based, so this keeps the rest of the line from the first
					// non-indent char onward.
					S = Borland.Delphi.Units.System.CopyString( S, j, (S?.Length ?? 0) - j + 1 );
					TmpList.set_Strings(i, p + S);
					result = result + TmpList.get_Strings(i);
					if (i != TmpList.Count - 1) {
						result = result + return_code;
					}
				}
		} finally {
			TmpList.Free();
		}
		return result;
	}

	/// <summary>
	/// Length of the text after the last CR or LF, that is, of the last line. Text with no break
	/// gives its full length, and null gives 0.
	/// </summary>
	public static int GetPPLength(string pStr) {
		int result = 0;
		int i = pStr?.Length ?? 0;
		while (i > 0 && (pStr[i - 1] != '\n' && pStr[i - 1] != '\r')) {
			result = result + 1;
			i--;
		}
		return result;
	}

	public static int lenoffirstline(string pstr) {
		int result = 0;
		int len = pstr?.Length ?? 0;
		int i = 1;
		while (i <= len && (pstr[i - 1] != '\n' && pstr[i - 1] != '\r')) {
			result = result + 1;
			i++;
		}
		return result;
	}

	public static int lenoflastline(string pstr) {
		int result = GetPPLength(pstr);
		return result;
	}

	/// <summary>
	/// Scans AString from the end for ASubString, which must be non-empty. It counts matches that
	/// don't overlap, and ALastPos gets the 1-based start of the rightmost one. For "\r\nab\r\n"
	/// and "\r\n" this gives a count of 2 and ALastPos 5. After a match the scan resumes just
	/// before it.
	/// </summary>
	internal static void PosLastAndCount(string ASubString, string AString, ref int ALastPos, ref int ACount) {
		int SuperLen, SubLen, SuperScan, SubScan, ScanBegin;
		char PosChar;
		bool Matched;
		ACount = 0;
		ALastPos = 0;
		SuperLen = AString?.Length ?? 0;
		SubLen = ASubString?.Length ?? 0;
		if (SubLen <= SuperLen) {
			PosChar = ASubString[SubLen-1];
			SuperScan = SuperLen;
			if (SuperScan > 0) {
				do {
					if (AString[SuperScan-1] == PosChar) {
						ScanBegin = SuperScan;
						SubScan = SubLen;
						Matched = ScanBegin >= SubLen;
						while (Matched && ScanBegin > 0 && SubScan > 0) {
							Matched = AString[ScanBegin-1] == ASubString[SubScan-1];
							ScanBegin--;
							SubScan--;
						}
						if (Matched) {
							if (ALastPos == 0) {
								ALastPos = ScanBegin + 1;
							}
							ACount = ACount + 1;
							SuperScan = ScanBegin;
							continue;
						}
					}
					SuperScan--;
				} while (SuperScan > 0);
			}
		}
	}

	public static string ModifyStrCase(string pmStr, TCaseOption pmOption, TTokenType ptokentype) {
		string result = pmStr;
		string st;
		int len;
		string lbSt1 = default(string) , lbSt2 = default(string);
		if ((pmStr?.Length ?? 0) != 0 && pmOption != TCaseOption.coNoChange) {
			st = pmStr;
			if (ptokentype == TTokenType.ttSimpleString || ptokentype == TTokenType.ttDelimitedIdentifier) {
				st = removequotefromstring(pmStr);
				len = (pmStr.Length - (st?.Length ?? 0)) / 2;
				lbSt1 = Borland.Delphi.Units.System.CopyString(pmStr, 1, len);
				lbSt2 = Borland.Delphi.Units.System.CopyString(pmStr, pmStr.Length - len + 1, len);
			}
			if (ptokentype == TTokenType.ttSqlVar) {
				len = pmStr.Length - 1;
				st = Borland.Delphi.Units.System.CopyString(pmStr, 2, len);
				lbSt1 = Borland.Delphi.Units.System.CopyString(pmStr, 1, 1);
			}
			switch (pmOption) {
				case TCaseOption.coUppercase:
					result = lzWideUpperCase(st);
					break;
				
				case TCaseOption.coLowercase:
					result = lzWideLowerCase(st);
					break;
				
				case TCaseOption.coInitCap:
					result = lzWideLowerCase(st);
					if ((result?.Length ?? 0) > 0) {
						Borland.Delphi.Units.System.SetChar( ref result, 0, char.ToUpper( result[ 0 ] ) );
					}
					break;
				
				case TCaseOption.coInitCapEachWord:
					// The split list lives in the shared gFmtOpt, so it is cleared before each
					// use. Pieces longer than one char are capitalised by a recursive coInitCap
					// call, and single-char pieces stay as they are. If nothing is split, the
					// lowercased text is returned.
					gFmtOpt.wb.splitWords.Clear();
					st = lzWideLowerCase(st);
					int spl = gFmtOpt.wb.DoSplitWords(st);
					if (spl > 0) {
						string l_st = "";
						int stop = gFmtOpt.wb.splitWords.Count - 1;
						if (0 <= stop)
							for (int i = 0; i <= stop; i++) {
								if ((gFmtOpt.wb.splitWords.get_Strings(i)?.Length ?? 0) > 1) {
									l_st = l_st + ModifyStrCase(gFmtOpt.wb.splitWords.get_Strings(i), TCaseOption.coInitCap, TTokenType.ttUnknown);
								} else {
									l_st = l_st + gFmtOpt.wb.splitWords.get_Strings(i);
								}
							}
						result = l_st;
					} else {
						result = st;
					}
					break;
			}
			if ((ptokentype == TTokenType.ttSimpleString || ptokentype == TTokenType.ttDelimitedIdentifier) && pmOption != TCaseOption.coNoChange) {
				result = lbSt1 + result + lbSt2;
			}
			if (ptokentype == TTokenType.ttSqlVar) {
				result = lbSt1 + result;
			}
		}
		return result;
	}

	/// <summary>
	/// Appends return_code only to non-empty text whose trailing run of LF, CR and spaces holds no
	/// LF. Otherwise only trailing spaces and chars below 10 are trimmed, so "x\n  " becomes "x\n"
	/// and keeps its break.
	/// </summary>
	public static string PPAddLinebreak(string pmStr) {
		string result;
		if (LinesAtTheEndofStr(pmStr) == 0 && (pmStr?.Length ?? 0) > 0) {
			result = pmStr + return_code;
		} else {
			result = TrimRightSpace( pmStr );
		}
		return result;
	}

	public static string ppaddspaceafter(string pmstr, string pspace) {
		string result = pmstr;
		if ((pmstr?.Length ?? 0) > 0) {
			result = result + pspace;
		}
		return result;
	}

	/// <summary>
	/// The separator is added only when the first part is non-empty, so an empty first part yields
	/// pm2 with no leading DmChars.
	/// </summary>
	public static string MyConcatStr(string pm1, string pm2) {
		if ((pm1?.Length ?? 0) > 0) {
			pm1 += Borland.Delphi.Units.System.CharToString(DmChars);
		}
		string result = pm1 + pm2;
		return result;
	}

	/// <summary>
	/// Trims, from both ends, every char that is a control char, a space or pmChar; inner
	/// occurrences stay. With '"', ' "ab"c" ' gives ab"c, and text made only of such chars gives
	/// empty. The right-hand loop needs no bound check because the left scan has already found a
	/// char that stops it.
	/// </summary>
	public static string MyTrimQuotedChar(string pmStr, char pmChar) {
		string result;
		int len = pmStr?.Length ?? 0;
		int Pos = 1;
		while (Pos <= len && (pmStr[Pos-1] <= 32 || pmStr[Pos-1] == pmChar)) {
			Pos++;
		}
		if (Pos > len) {
			result = "";
		} else {
			while (pmStr[len-1] <= 32 || pmStr[len-1] == pmChar) {
				len--;
			}
			result = Borland.Delphi.Units.System.CopyString(pmStr, Pos, len - Pos + 1);
		}
		return result;
	}

	/// <summary>
	/// Compares ignoring case under the current culture, so results can vary with locale;
	/// MyCompareTextLocaleIndependant uses the invariant culture instead.
	/// </summary>
	public static int MyCompareText(string S1, string S2) {
		int result = string.Compare(S1, S2, true);
		return result;
	}

	internal static int CompareTextInvariant(string S1, string S2) {
		int result = string.Compare(S1, S2, true, CultureInfo.InvariantCulture);
		return result;
	}

	public static int MyCompareTextLocaleIndependant(string S1, string S2) {
		int result = CompareTextInvariant(S1, S2);
		return result;
	}
	
	public static bool MySameText(string S1, string S2) {
		bool result = (MyCompareText(S1, S2) == 0);
		return result;
	}
	
	/// <summary>
	/// Uses the current culture and throws on null, unlike the helpers here that treat null as
	/// empty.
	/// </summary>
	public static string lzWideLowerCase(string S) {
		string result = S.ToLower();
		return result;
	}
	
	public static string lzWideUpperCase(string S) {
		string result = S.ToUpper();
		return result;
	}

	/// <summary>
	/// Replaces every occurrence with case-sensitive ordinal matching, whatever Flags and WholeWord
	/// hold. OldPattern must be non-empty, because StringBuilder.Replace rejects an empty pattern.
	/// </summary>
	public static string LzWideStringReplace(string S, string OldPattern, string NewPattern, Borland.Vcl.TReplaceFlags Flags, /* in */ bool WholeWord = false) {
		string result = "";
		System.Text.StringBuilder Buffer = new System.Text.StringBuilder (S);
		Buffer.Replace(OldPattern, NewPattern);
		result = Buffer.ToString();
		return result;
	}

	public static uint LzCharUpperBuffW(char lpsz, uint cchLength) {
		uint result = 0u;
		return result;
	}

	public static uint LzDefaultSystemCodePage() {
		uint result = 0u;
		return result;
	}

	/// <summary>
	/// Rewrites the token's SourceCode in place. The first matching branch picks the rule, in this
	/// order: keyword, function name, data type, identifier, delimited identifier or string, SQL
	/// variable. A keyword also marked as a function therefore takes the keyword rule, and any
	/// other token is left as it is.
	/// </summary>
	public static void casemodify(/* in */ object pToken) {
		TSourceToken l_token = (TSourceToken)(pToken);
		if (l_token.TokenType == TTokenType.ttKeyWord) {
			l_token.SourceCode = ModifyStrCase(l_token.SourceCode, gFmtOpt.case_keywords, l_token.TokenType);
		} else if (l_token.DBObjType == TDBObjType.ttObjFunction) {
			// With bit 4 set in MyTag, the function name is left as written. Otherwise a
			// configured identifier prefix wins over case_funcname, and bit 1 in MyTag forces
			// lower case in place of case_funcname.
			if ((l_token.MyTag & 4) != 4) {
				if (gFmtOpt.startWithIdentifierPrefix(l_token.AsText)) {
					l_token.SourceCode = ModifyStrCase(l_token.SourceCode, gFmtOpt.case_prefix_identitfer, l_token.TokenType);
				} else if (gFmtOpt.case_funcname != TCaseOption.coNoChange) {
					TCaseOption l_case = gFmtOpt.case_funcname;
					if ((l_token.MyTag & 1) == 1) {
						l_case = TCaseOption.coLowercase;
					}
					l_token.SourceCode = ModifyStrCase(l_token.SourceCode, l_case, l_token.TokenType);
				}
			}
		} else if (l_token.DBObjType == TDBObjType.ttObjDataType) {
			l_token.SourceCode = ModifyStrCase(l_token.SourceCode, gFmtOpt.case_datatype, l_token.TokenType);
		} else if (l_token.TokenType == TTokenType.ttIdentifier) {
			if (gFmtOpt.startWithIdentifierPrefix(l_token.AsText)) {
				l_token.SourceCode = ModifyStrCase(l_token.SourceCode, gFmtOpt.case_prefix_identitfer, l_token.TokenType);
			} else if (l_token.DBObjType == TDBObjType.ttObjTable) {
				l_token.SourceCode = ModifyStrCase(l_token.SourceCode, gFmtOpt.case_table_name, l_token.TokenType);
			} else if (l_token.DBObjType == TDBObjType.ttObjField) {
				l_token.SourceCode = ModifyStrCase(l_token.SourceCode, gFmtOpt.case_column_name, l_token.TokenType);
			} else if (l_token.DBObjType == TDBObjType.ttObjTrigger || l_token.DBObjType == TDBObjType.ttObjAliasName || l_token.DBObjType == TDBObjType.ttObjDataType) {
				l_token.SourceCode = ModifyStrCase(l_token.SourceCode, gFmtOpt.case_alias_name, l_token.TokenType);
			} else {
				l_token.SourceCode = ModifyStrCase(l_token.SourceCode, gFmtOpt.case_identifier, l_token.TokenType);
			}
		} else if (l_token.TokenType == TTokenType.ttDelimitedIdentifier || l_token.TokenType == TTokenType.ttSimpleString) {
			if (l_token.DBObjType == TDBObjType.ttObjTable) {
				l_token.SourceCode = ModifyStrCase(l_token.SourceCode, gFmtOpt.case_table_name, l_token.TokenType);
			} else if (l_token.DBObjType == TDBObjType.ttObjField) {
				l_token.SourceCode = ModifyStrCase(l_token.SourceCode, gFmtOpt.case_column_name, l_token.TokenType);
			} else if (l_token.DBObjType == TDBObjType.ttObjTrigger || l_token.DBObjType == TDBObjType.ttObjAliasName || l_token.DBObjType == TDBObjType.ttObjDataType) {
				l_token.SourceCode = ModifyStrCase(l_token.SourceCode, gFmtOpt.case_alias_name, l_token.TokenType);
			} else {
				l_token.SourceCode = ModifyStrCase(l_token.SourceCode, gFmtOpt.case_quoted_identifier, l_token.TokenType);
			}
		} else if (l_token.TokenType == TTokenType.ttSqlVar) {
			l_token.SourceCode = ModifyStrCase(l_token.SourceCode, gFmtOpt.case_variable_name, l_token.TokenType);
		}
	}
	
	public static string WideStringToHex(string s) {
		char[] c = new char[2];
		string result = default(string);
		return result;
	}
	
}
}
