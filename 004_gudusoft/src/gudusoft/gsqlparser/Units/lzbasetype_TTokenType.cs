/*
 * Tracks text positions and cleans up token text. AdvanceTextPos moves a row and column pair past
 * a piece of text, using PosLastAndCount for multi-char text. removequotefromstring and the
 * leading-blank helpers strip quotes and indentation. Two tables turn enum values into display
 * names, and comparewithouttoken compares two texts while ignoring all white space.
 * removeSpaceAtBeginOfEachLineInToken links token lists to the line helpers by measuring the
 * indent given by the token before the given one.
 */
using System;

using Borland.Delphi;

using StringBuilder = System.Text.StringBuilder;
using DelphiException = System.Exception;
using fc = Borland.Delphi.Units.System;

namespace gudusoft.gsqlparser.Units {
sealed partial class lzbasetype {
	/// <summary>
	/// ARow is reset to 1 at a break and advanced by the character count, so it tracks the position
	/// within a line. ACol counts breaks. Chars 10 and 13 count as breaks.
	/// </summary>
	public static void AdvanceTextPos(string AText, ref int ARow, ref int ACol) {
		int count = AText?.Length ?? 0;
		switch (count) {
			case 1:
				char C;
				C = AText[0];
				if (C == 10 || C == 13) {
					ACol = ACol + 1;
					ARow = 1;
					break;
				}
				ARow = ARow + count;
				break;
			
			// For two chars only the CR LF pair counts as a break, so LF LF just advances ARow by
			// 2.
			case 2:
				if (AText[0] == 13 && AText[1] == 10) {
					ACol = ACol + 1;
					ARow = 1;
					break;
				}
				ARow = ARow + count;
				break;
			
			case 0:
				break;
			
			// Longer text counts only CR LF pairs, so lone LF breaks count as ordinary chars. For
			// "ab\r\ncd", LastPos is 3, so ACol rises by 1 and ARow = 6 - 4 = 2. Text that ends in
			// CR LF gives 0, which is raised to 1.
			default:
				int LastPos = 0;
				int i = 0;
				PosLastAndCount(LBWindows, AText, ref LastPos, ref i);
				if (LastPos <= 0) {
					ARow = ARow + count;
				} else {
					ACol = ACol + i;
					ARow = count - (LastPos + 1);
					if (ARow < 1) {
						ARow = 1;
					}
				}
				break;
		}
	}

	/// <summary>
	/// Trims the text, then strips matching double quotes or square brackets again and again, so
	/// nested pairs all go: "[x]" in double quotes gives x. Single quotes are kept, and an opening
	/// mark without its closing partner stops the stripping.
	/// </summary>
	public static string removequotefromstring(string pstr) {
		string result = Borland.Vcl.Units.SysUtils.Trim(pstr);
		if ((result?.Length ?? 0) >= 2) {
			if (result[0] == '"') {
				if (result[result.Length - 1] == '"') {
					result = removequotefromstring(fc.CopyString(result, 2, result.Length - 2));
				}
			} else if (result[0] == '[') {
				if (result[result.Length - 1] == ']') {
					result = removequotefromstring(fc.CopyString(result, 2, result.Length - 2));
				}
			}
		}
		return result;
	}

	internal static int CountTrailingBlanks(string ppstr) {
		int result = 0;
		int i = ppstr?.Length ?? 0;
		while (i > 0 && (ppstr[i - 1] == '\t' || ppstr[i - 1] == ' ')) {
			result = result + 1;
			i--;
		}
		return result;
	}
	
	/// <summary>
	/// The preceding token sets how much indent to strip from the later lines. A white-space token
	/// gives its full length, and a line-break token gives the tabs and spaces at its end. Any
	/// other token, or none, gives 0, so the lines are only rejoined.
	/// </summary>
	public static string removeSpaceAtBeginOfEachLineInToken(object ptoken) {
		int i = 0;
		TSourceToken l_token = (TSourceToken)(ptoken);
		if (l_token.Container != null) {
			TSourceTokenList l_tokenlist;
			l_tokenlist = l_token.Container;
			if (l_token.posinlist > 0) {
				if (l_tokenlist[l_token.posinlist - 1].TokenType == TTokenType.ttWhiteSpace) {
					i = l_tokenlist[l_token.posinlist - 1].AsText?.Length ?? 0;
				} else if (l_tokenlist[l_token.posinlist - 1].TokenType == TTokenType.ttReturn) {
					i = CountTrailingBlanks(l_tokenlist[l_token.posinlist - 1].AsText);
				}
			}
		}
		string result = removeSpaceAtBeginOfEachLine(l_token.AsText, i);
		return result;
	}

	/// <summary>
	/// Removes at most pISpace leading chars with code 32 or below, so indentation deeper than the
	/// token's own offset survives. For example, six spaces then x with pISpace 4 keep two spaces
	/// before x.
	/// </summary>
	internal static string RemoveLeadingBlanks(string S, int pISpace) {
		int I = S?.Length ?? 0;
		int str_pos = 1;
		while (str_pos <= I && (S[str_pos - 1] <= 32 && str_pos <= pISpace)) {
			str_pos++;
		}
		return fc.CopyString( S, str_pos, int.MaxValue );
	}

	/// <summary>
	/// The first line is kept as it is, and each later line loses up to pSpaceNum leading blanks
	/// before the lines are rejoined with return_code. A single-line text is returned unchanged,
	/// while a multi-line text loses its trailing break in the TStringList split.
	/// </summary>
	public static string removeSpaceAtBeginOfEachLine(string pstr, int pSpaceNum) {
		string result = pstr;
		if ((result?.Length ?? 0) >= 1) {
			Borland.Vcl.TStringList l_list = new Borland.Vcl.TStringList();
			try {
				l_list.Text = pstr;
				if (l_list.Count > 1) {
					result = l_list.get_Strings(0);
					int i = 1;
					int stop = l_list.Count - 1;
					if (i <= stop)
						do {
							l_list.set_Strings(i, RemoveLeadingBlanks(l_list.get_Strings(i), pSpaceNum));
							result = result + return_code + l_list.get_Strings(i);
						} while (i++ != stop);
				}
			} finally {
				l_list.Free();
			}
		}
		return result;
	}

	/// <summary>
	/// Formats not listed fall back to "text", the same name as ofSql, so a name can't always be
	/// mapped back to one format.
	/// </summary>
	public static string GetOutputName(TOutputFmt p) {
		string result;
		switch (p) {
			case TOutputFmt.ofSql:
				result = "text";
				break;
			
			case TOutputFmt.ofCsharp:
				result = "csharp";
				break;
			
			case TOutputFmt.ofCsharpsbd:
				result = "csharp string builder";
				break;
			
			case TOutputFmt.ofpascal:
				result = "pascal";
				break;
			
			case TOutputFmt.ofjava:
				result = "java";
				break;
			
			case TOutputFmt.ofjavasbf:
				result = "java string buffer";
				break;
			
			case TOutputFmt.ofphp:
				result = "php";
				break;
			
			case TOutputFmt.ofvb:
				result = "vb";
				break;
			
			case TOutputFmt.ofvbsbd:
				result = "vb string builder";
				break;
			
			case TOutputFmt.ofvc:
				result = "vc";
				break;
			
			case TOutputFmt.ofproc:
				result = "proc";
				break;
			
			case TOutputFmt.ofprocobol:
				result = "procobol";
				break;
			
			case TOutputFmt.ofhtml:
				result = "html";
				break;
			
			case TOutputFmt.ofhtml2:
				result = "html2";
				break;
			
			case TOutputFmt.ofhtmlkeeplayout:
				result = "html kp";
				break;
			
			case TOutputFmt.ofhtmlkeeplayout2:
				result = "html2 kp";
				break;
			
			case TOutputFmt.ofhtmlkeeplayoutmodifycase:
				result = "html kp md";
				break;
			
			case TOutputFmt.ofhtmlkeeplayout2modifycase:
				result = "html2 kp md";
				break;
			
			case TOutputFmt.oftxtmodifycase:
				result = "txt md";
				break;
			
			case TOutputFmt.ofxml:
				result = "xml";
				break;
			
			case TOutputFmt.ofdbobject:
				result = "dbobject";
				break;
			
			case TOutputFmt.ofrtf:
				result = "rtf";
				break;
			
			case TOutputFmt.ofrtfkeeplayout:
				result = "rtf kp";
				break;
			
			case TOutputFmt.ofrtfkeeplayoutmodifycase:
				result = "rtf kp md";
				break;
			
			default:
				result = "text";
				break;
			}
		return result;
	}

	/// <summary>
	/// Names follow the enum member names without the sfk prefix; any value not listed gives
	/// "unknown".
	/// </summary>
	public static string GetTLzHighlightingElementName(TLzHighlightingElement p) {
		string result = "unknown";
		switch (p) {
			case TLzHighlightingElement.sfkIdentifer:
				result = "Identifer";
				break;
			
			case TLzHighlightingElement.sfkDelimitedIdentifier:
				result = "DelimitedIdentifier";
				break;
			
			case TLzHighlightingElement.sfkNumber:
				result = "Number";
				break;
			
			case TLzHighlightingElement.sfkSymbol:
				result = "Symbol";
				break;
			
			case TLzHighlightingElement.sfkFunction:
				result = "Function";
				break;
			
			case TLzHighlightingElement.sfkBuiltInFunction:
				result = "BuiltInFunction";
				break;
			
			case TLzHighlightingElement.sfkDatatype:
				result = "Datatype";
				break;
			
			case TLzHighlightingElement.sfkParameter:
				result = "Parameter";
				break;
			
			case TLzHighlightingElement.sfksqlvar:
				result = "sqlvar";
				break;
			
			case TLzHighlightingElement.sfkStandardkeyword:
				result = "Standardkeyword";
				break;
			
			case TLzHighlightingElement.sfkVendordbkeyword:
				result = "Vendordbkeyword";
				break;
			
			case TLzHighlightingElement.sfkSQString:
				result = "SQString";
				break;
			
			case TLzHighlightingElement.sfkDQString:
				result = "DQString";
				break;
			
			case TLzHighlightingElement.sfkComment_dh:
				result = "Comment_dh";
				break;
			
			case TLzHighlightingElement.sfkComment_ss:
				result = "Comment_ss";
				break;
			
			case TLzHighlightingElement.sfkComment_sign:
				result = "Comment_sign";
				break;
			
			case TLzHighlightingElement.sfkMssqlsystemvar:
				result = "Mssqlsystemvar";
				break;
			
			case TLzHighlightingElement.sfkMssqlst1:
				result = "Mssqlst1";
				break;
			
			case TLzHighlightingElement.sfkMssqlst2:
				result = "Mssqlst2";
				break;
			
			case TLzHighlightingElement.sfkMssqlst3:
				result = "Mssqlst3";
				break;
			
			case TLzHighlightingElement.sfkOracleplsqlkeyword:
				result = "Oracleplsqlkeyword";
				break;
			
			case TLzHighlightingElement.sfkOracleexception:
				result = "Oracleexception";
				break;
			
			case TLzHighlightingElement.sfkOraclepackage:
				result = "Oraclepackage";
				break;
			
			case TLzHighlightingElement.sfkOraclecommand:
				result = "Oraclecommand";
				break;
			
			case TLzHighlightingElement.sfkOracleplsqlmethod:
				result = "Oracleplsqlmethod";
				break;
			
			case TLzHighlightingElement.sfkOraclerem:
				result = "Oraclerem";
				break;
			
			case TLzHighlightingElement.sfkOraclesqlplus:
				result = "Oraclesqlplus";
				break;
			
			case TLzHighlightingElement.sfkSybasesystemobj:
				result = "Sybasesystemobj";
				break;
			
			case TLzHighlightingElement.sfkSybasest:
				result = "Sybasest";
				break;
			
			case TLzHighlightingElement.sfkSybaseglobalvar:
				result = "Sybaseglobalvar";
				break;
			
			case TLzHighlightingElement.sfkopenbracket:
				result = "openbracket";
				break;
			
			case TLzHighlightingElement.sfkclosebracket:
				result = "closebracket";
				break;
			
			case TLzHighlightingElement.sfkbindvar:
				result = "bindvar";
				break;
			
			case TLzHighlightingElement.sfkUserCustomized:
				result = "UserCustomized";
				break;
			}
		return result;
	}

	/// <summary>
	/// Copies each text, without tabs, spaces, CR or LF, into a buffer sized to the input length,
	/// cuts the buffer to the chars kept, and compares ignoring case. The invariant culture is used
	/// when isLocaleIndependant is set. For example, "select  a" and "SELECT\r\na" both reduce to
	/// selecta and compare equal.
	/// </summary>
	public static bool comparewithouttoken(string src, string dest, bool isLocaleIndependant = false) {
		string s1 = default(string) , s2 = default(string);

		int n = src?.Length ?? 0;

		// s1 starts empty and is padded to the source length, so SetChar has a slot for every char
		// that could be kept.
		if (s1 == null) s1 = string.Empty;
		if (n > s1.Length) {
			s1 = s1.PadRight(n);
		} else {
			s1 = s1.Substring(0, n);
		}

		n = dest?.Length ?? 0;

		if (s2 == null) s2 = string.Empty;
		if (n > s2.Length) {
			s2 = s2.PadRight(n);
		} else {
			s2 = s2.Substring(0, n);
		}
		int j = 1;
		int i = 1;
		int stop = src?.Length ?? 0;
		if (1 <= stop)
			do {
				switch (src[i-1]) {
					case '\x0009':
						break;
					
					case ' ':
						break;
					
					default:
						switch (src[i-1]) {
							case '\x000A':
								break;
							
							case '\x000D':
								break;
							
							default:
								fc.SetChar( ref s1, j-1, src[i-1] );
								j++;
								break;
						}

						break;
				}

			} while (i++ != stop);
		// k is the number of kept chars; the padding beyond it is cut off before the comparison.
		int k = j - 1;
		if (s1 == null) s1 = string.Empty;
		if (k > s1.Length) {
			s1 = s1.PadRight(k);
		} else {
			s1 = s1.Substring(0, k);
		}

		j = 1;
		i = 1;
		stop = dest?.Length ?? 0;
		if (1 <= stop)
			do {
				switch (dest[i-1]) {
					case '\x0009':
						break;
					
					case ' ':
						break;
					
					default:
						switch (dest[i-1]) {
							case '\x000A':
								break;
							
							case '\x000D':
								break;
							
							default:
								fc.SetChar( ref s2, j-1, dest[i-1] );
								j++;
								break;
						}

						break;
				}

			} while (i++ != stop);
		k = j - 1;
		if (s2 == null) s2 = string.Empty;
		if (k > s2.Length) {
			s2 = s2.PadRight(k);
		} else {
			s2 = s2.Substring(0, k);
		}

		bool result;

		if (isLocaleIndependant) {
			result = MyCompareTextLocaleIndependant(s1, s2) == 0;
		} else {
			result = MyCompareText(s1, s2) == 0;
		}
		return result;
	}
}
}
