/*
 * Flattens a statement's tokens into compact text, and detects a file's character set from its
 * leading bytes. CompactStrings depends on gFmtOpt for the line width and on return_code for
 * breaks. AutoDetectCharacterSet opens the file through the VCL stream classes and always frees
 * the stream.
 */
using Borland.Delphi;

using StringBuilder = System.Text.StringBuilder;
using DelphiException = System.Exception;

namespace gudusoft.gsqlparser.Units {
	sealed partial class lzbasetype {

		/// <summary>
		/// pSql must be a TCustomSqlStatement, or the cast throws. White space and line-break
		/// tokens each become one space that never triggers a wrap. Double-hyphen comments are
		/// rewrapped in slash-star marks so they don't swallow the code joined after them.
		/// Otherwise a new line starts when a token would bring the count to MaxLengthPerLine: with
		/// a width of 10 and 7 chars on the line, a 3-char token gives 10, which is not below 10,
		/// so return_code comes first and the count restarts at 3.
		/// </summary>
		public static string CompactStrings(object pSql, bool pIsModifyCase = false) {
			TCustomSqlStatement sql = (TCustomSqlStatement)(pSql);
			string result = "";
			int length = 0;
			int i = 0;
			while (i < sql.SourceTokenList.Count()) {
				TSourceToken l_source;
				l_source = sql.SourceTokenList[i];
				if (pIsModifyCase) {
					casemodify(l_source);
				}
				if (l_source.TokenType == TTokenType.ttDoublehyphenComment) {
					if (length + (l_source.AsText?.Length ?? 0) < gFmtOpt.MaxLengthPerLine) {
						result = result + "/*" + l_source.AsText + "*/";
						length = length + (l_source.AsText?.Length ?? 0);
					} else {
						result = result + return_code;
						length = 0;
						result = result + "/*" + l_source.AsText + "*/";
						length = length + (l_source.AsText?.Length ?? 0);
					}
				} else if (l_source.TokenType == TTokenType.ttWhiteSpace) {
					result = result + " ";
					length = length + 1;
				} else if (l_source.TokenType == TTokenType.ttReturn) {
					result = result + " ";
					length = length + 1;
				} else if (length + (l_source.AsText?.Length ?? 0) < gFmtOpt.MaxLengthPerLine) {
					result = result + l_source.AsText;
					length = length + (l_source.AsText?.Length ?? 0);
				} else {
					result = result + return_code;
					length = 0;
					result = result + l_source.AsText;
					length = length + (l_source.AsText?.Length ?? 0);
				}
				i++;
			}
			return result;
		}
		/// <summary>
		/// Reads two bytes as one char to test for the UTF-16 marks; otherwise it rewinds and reads
		/// three bytes to test for the UTF-8 mark. Missing files, and files shorter than two bytes,
		/// give lzcsAnsi. The stream is freed in finally even if a read throws.
		/// </summary>
		public static TLzStreamCharSet AutoDetectCharacterSet(string FileName) {
			AnsiChar[] Utf8Bom = new AnsiChar[3];
			TLzStreamCharSet Result = TLzStreamCharSet.lzcsAnsi;
			if (Borland.Vcl.Units.SysUtils.FileExists( FileName )) {
				Borland.Vcl.TStream FileStream = new Borland.Vcl.TFileStream( FileName, 0 );
				try {
					char C = '\x0';
					int Read = 0;
					if (FileStream.Size - FileStream.Position >= 2) {
						Read = FileStream.Read( ref C, 2 );
						switch (C) {
						case LZ_UNICODE_BOM:
						case LZ_UNICODE_BOM_SWAPPED:
							break;
						default:
							C = '\x0';
							FileStream.Seek( -Read, Borland.Vcl.TSeekOrigin.soCurrent );
							if (FileStream.Size - FileStream.Position >= 3) {
								Read = FileStream.Read( ref Utf8Bom[0], 3 );
								if (Borland.Delphi.Units.System.fdk( Borland.Delphi.Units.System.fey( Utf8Bom, 0, 3 ), new byte[] { 0xEF, 0xBB, 0xBF } ) != 0) {
									FileStream.Seek( -Read, Borland.Vcl.TSeekOrigin.soCurrent );
								}
							}
							break;
						}
					}
					if ((C == LZ_UNICODE_BOM)) {
						Result = TLzStreamCharSet.lzcsUnicode;
					} else if ((C == LZ_UNICODE_BOM_SWAPPED)) {
						Result = TLzStreamCharSet.lzcsUnicodeSwapped;
					} else if ((Borland.Delphi.Units.System.fdk( Borland.Delphi.Units.System.fey( Utf8Bom, 0, 3 ), new byte[] { 0xEF, 0xBB, 0xBF } ) == 0)) {
						Result = TLzStreamCharSet.lzcsUtf8;
					} else {
						Result = TLzStreamCharSet.lzcsAnsi;
					}
				} finally {
					FileStream.Free();
				}
			}
			return Result;
		}
	}
}
