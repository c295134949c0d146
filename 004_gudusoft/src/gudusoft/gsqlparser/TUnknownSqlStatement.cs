/*
 * A statement type whose parse and syntax check do no analysis. Both return 0, and only the syntax
 * check marks the statement as parsed. BuildSql copies PreparedSqlText as is. GetAsPrettyText
 * rebuilds text directly from the source token list, choosing pretty or raw text for each token
 * based on its neighbour.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using Borland.Delphi.ThirdParty.System.Classes;
using Borland.Delphi.ThirdParty.System.SyncObjs;
using Borland.Delphi.Types.System;
using Borland.Delphi.Variants;

namespace gudusoft.gsqlparser
{
	[Borland.Delphi.TUnitName("gudusoft.gsqlparser.sqlstatement")]
	internal class TUnknownSqlStatement : TCustomSqlStatement
	{
		protected internal override void BuildSql()
		{
			FSqlDesc = PreparedSqlText;
		}

		/// <summary>
		/// Always succeeds and marks the statement parsed, without looking at any tokens.
		/// </summary>
		protected internal override int DoCheckSyntax()
		{
			int result = 0;
			IsParsed = true;
			return result;
		}

		/// <summary>
		/// The result is empty when SourceTokenList is null or starts with a semicolon.
		/// </summary>
		protected internal override string GetAsPrettyText()
		{
			string result = "";
			if (SourceTokenList != null)
			{
				result = "";
				if (SourceTokenList != null)
				{
					int first = 0;
					int last = SourceTokenList.Count() - 1;
					int index = first;
					if (last >= index)
					{
						last++;
						do
						{
							TSourceToken token = SourceTokenList[index];
							if (token.TokenType == TTokenType.ttSemicolon)
							{
								// Stops at the first semicolon, so the semicolon and every token
								// after it are left out.
								break;
							}
							// Tokens with TokenCode 0 are skipped.
							if (token.TokenCode != 0)
							{
								TTokenType tokenType;
								if (index == 0)
								{
									// The first token replaces the result, and the last token is
									// always appended in pretty form. Because the last index is
									// handled here, the lookahead at index + 1 below stays within
									// the list.
									result = token.AsPrettyText;
								}
								else
								{
									if (index == SourceTokenList.Count() - 1)
									{
										result += token.AsPrettyText;
									}
									else
									{
										tokenType = token.TokenType;
										// Tokens whose type byte is 4 or 5 are dropped from the
										// middle of the text.
										if ((byte)tokenType < 4u || (byte)tokenType >= 6u)
										{
											tokenType = token.TokenType;
											if (tokenType == TTokenType.ttReturn && !token.insqlpluscmd)
											{
												// A return is kept as raw text only when it is not
												// marked IsEmptyLines and LinesAtTheEndofStr(result)
												// is 0. Consecutive returns therefore yield one line
												// break.
												if (!token.IsEmptyLines && gudusoft.gsqlparser.Units.lzbasetype.LinesAtTheEndofStr(result) == 0)
												{
													result += token.AsText;
												}
											}
											else
											{
												tokenType = token.TokenType;
												string text;
												bool isEmptyWhiteSpace = false;
												if (tokenType == TTokenType.ttWhiteSpace)
												{
													text = token.AsText;
													isEmptyWhiteSpace = (text != null ? text.Length : 0) == 0;
												}
												if (!isEmptyWhiteSpace)
												{
													// Pretty text is used when the next token has a type
													// byte of 4 or 5, is a return not flagged
													// insqlpluscmd, or is whitespace with empty text.
													// Otherwise the raw AsText is used.
													bool usePrettyText = true;
													tokenType = SourceTokenList[index + 1].TokenType;
													if ((byte)tokenType < 4u || (byte)tokenType >= 6u)
													{
														tokenType = SourceTokenList[index + 1].TokenType;
														if (tokenType != TTokenType.ttReturn || SourceTokenList[index + 1].insqlpluscmd)
														{
															tokenType = SourceTokenList[index + 1].TokenType;
															if (tokenType != TTokenType.ttWhiteSpace)
															{
																usePrettyText = false;
															}
															else
															{
																text = SourceTokenList[index + 1].AsText;
																if ((text != null ? text.Length : 0) != 0)
																{
																	usePrettyText = false;
																}
															}
														}
													}
													if (usePrettyText)
													{
														result += token.AsPrettyText;
													}
													else
													{
														result += token.AsText;
													}
												}
											}
										}
									}
								}
							}
							index++;
						}
						while (index != last);
					}
				}
			}
			return result;
		}

		public TUnknownSqlStatement([System.Runtime.InteropServices.DefaultParameterValueAttribute(TDbVendor.DbVGeneric)]  TDbVendor pDbVendor) : base(pDbVendor)
		{
		}

		public override void Dispose()
		{
			if (!Disposed_)
			{
				base.Dispose();
				Disposed_ = true;
			}
		}

		/// <summary>
		/// Returns 0 and changes nothing. IsParsed is set only by DoCheckSyntax.
		/// </summary>
		public override int DoParseStatement(TCustomSqlStatement pSql)
		{
			int result = 0;
			return result;
		}

		static TUnknownSqlStatement()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.sqlstatement).TypeHandle);
		}

		[System.CLSCompliant(false)]
		[System.Runtime.InteropServices.ComVisible(false)]
		public class ajo : TCustomSqlStatement.vo
		{
			public static TUnknownSqlStatement.ajo iko;

			public ajo()
			{
				FInstanceTypeHandle = typeof(TUnknownSqlStatement).TypeHandle;
				FClassParent = TCustomSqlStatement.vo.hwv;
			}

			static ajo()
			{
				iko = new TUnknownSqlStatement.ajo();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TUnknownSqlStatement).TypeHandle);
			}

			/// <summary>
			/// Builds a new TUnknownSqlStatement for the given vendor, which defaults to
			/// DbVGeneric.
			/// </summary>
			public override object __n44d8890f883820620ec58307([System.Runtime.InteropServices.DefaultParameterValueAttribute(TDbVendor.DbVGeneric)]  TDbVendor pDbVendor)
			{
				object instance = new TUnknownSqlStatement(pDbVendor);
				return instance;
			}
		}

	}

}
