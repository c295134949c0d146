/*
 * Recognises the no-format marker comments by their first word, and builds runs of spaces in the
 * form each output format needs; the RTF form reads a font size from gFmtOpt.
 */
using Borland.Delphi;

using Borland.Vcl;
using StringBuilder = System.Text.StringBuilder;

using DelphiException = System.Exception;

namespace gudusoft.gsqlparser.Units {
	sealed partial class lzbasetype {
		/// <summary>
		/// After trimming, skips leading dashes and spaces and takes the chars up to the next
		/// space, CR or LF, so "-- begin_no_format x" gives begin_no_format. A comment made only of
		/// dashes and spaces gives empty.
		/// </summary>
		internal static string FirstWordOfComment(string pstr) {
			int i = 0;
			string lctemp = Borland.Vcl.Units.SysUtils.Trim(pstr);
			int stop = lctemp?.Length ?? 0;
			if (1 <= stop)
				for (int j = 1 - 1; j <= stop - 1; j++) {
					if (lctemp[j] != '-' && lctemp[j] != ' ') {
						i = j + 1;
						break;
					}
				}

			string result = "";
			if (i > 0) {
				stop = lctemp.Length;
				for (int j = i - 1; j <= stop - 1; j++) {
					if (lctemp[j] == ' ' || lctemp[j] == '\n' || lctemp[j] == '\r') {
						break;
					}
					result += lctemp[j];
				}
			}
			return result;
		}
		/// <summary>
		/// Only double-hyphen comments can be markers, and the word is matched ignoring case.
		/// </summary>
		public static bool p3_isNoFormatMark(string ptokenstr, bool pisDoublehyphenComment, bool pbeginflag) {
			bool result = false;
			if (pisDoublehyphenComment) {
				if (pbeginflag) {
					result = MySameText("begin_no_format", lzWideLowerCase(FirstWordOfComment(ptokenstr)));
				} else {
					result = MySameText("end_no_format", lzWideLowerCase(FirstWordOfComment(ptokenstr)));
				}
			}
			return result;
		}
		/// <summary>
		/// RTF output (ofrtf only) gets a \plain\f0\fs prefix with twice the size of highlighting
		/// element 11, since RTF font sizes count half-points. A pnum below 1 gives empty text with
		/// no prefix.
		/// </summary>
		public static string getspaces(int pnum, TOutputFmt pouttype) {
			string result = "";
			if (pnum >= 1) {
				int stop = pnum;
				for (int i = 1; i <= stop; i++) {
					// HTML outputs need &nbsp; so that browsers keep repeated spaces.
					if ((int) pouttype < 32 && (((uint) OutputHtmlSet | (uint) OutputHtml2Set) & (1u << (int) pouttype)) != 0) {
						result = result + "&nbsp;";
					} else if ((int) pouttype < 32 && ((uint) OutputRTFSet & (1u << (int) pouttype)) != 0) {
						result = result + " ";
					} else {
						result = result + " ";
					}
				}
				if (pouttype == TOutputFmt.ofrtf) {
					result = Borland.Vcl.Units.SysUtils.Format( "\\plain\\f0\\fs%d ", new object[] { gFmtOpt.HighlightingElements[11].Size << 1 } ) + result;
				}
			}
			return result;
		}
	}
}
