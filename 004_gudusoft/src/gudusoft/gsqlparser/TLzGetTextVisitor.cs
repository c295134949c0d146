/*
 * Rebuilds a statement's source text from its parse tree. Each solid token is written along with
 * the comments, whitespace and line breaks around it, taken from the token's container list.
 * Convert clears Sqltext and lets ParseTree.Iterate call Execute for each node. It then executes
 * the statement's closing semicolon token. Every emitted token and comment gets an increasing
 * pppos. SemiColonVisited links consecutive calls, so a semicolon already written as trailing text
 * is not written again.
 */
using System;
using Borland.Delphi;
using gudusoft.gsqlparser.Units;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace gudusoft.gsqlparser {
	[Borland.Delphi.TUnitName(@"gudusoft.gsqlparser.gettextvisitor")]
	internal class TLzGetTextVisitor: TLzVisitorAbs
{
	
	public TLz_Node ParseTree;
	public string Sqltext;
	/// <summary>
	/// Order counter for emitted tokens and comments. Starting at -1 makes the first stamped token
	/// 0. Convert does not reset it, so a reused visitor continues the numbering.
	/// </summary>
	public int pppos;
	/// <summary>
	/// When true, a semicolon that follows a token with only whitespace and comments between them
	/// is written as part of that token's trailing text.
	/// </summary>
	public bool isGetSemiColon;
	/// <summary>
	/// Set once a trailing semicolon has been written, so the later visit of that same semicolon
	/// token is skipped. Any other accepted token clears it.
	/// </summary>
	public bool SemiColonVisited;
	
	/// <summary>
	/// Accepts only source tokens other than line breaks, whitespace and comments. Those are
	/// written by Execute around the solid token they belong to, never on their own visit.
	/// </summary>
	protected internal override bool AcceptVisitor()
	{
		bool Result = false;
		Result = (FVisited is TSourceToken);
		if (Result)
		{
			{
				switch (((TSourceToken)(FVisited)).TokenType)
				{
					case TTokenType.ttReturn: 
					case TTokenType.ttWhiteSpace: 
					case TTokenType.ttComment: 
					case TTokenType.ttSimpleComment: 
						Result = false;
						break;

					default: 
						Result = true;
						break;
				}
			}
		}
		return Result;
	}
	
	protected internal int DoConvert()
	{
		int Result = 0;
		ParseTree.Iterate(this);
		Result = 0;
		return Result;
	}
	
	public TLzGetTextVisitor()
	{
		pppos = -1;
		SemiColonVisited = false;this.isGetSemiColon=false;
	}
	
	public int Convert()
	{
		int Result = 0;
		if (ParseTree != null)
		{
			Sqltext = "";
			Result = DoConvert();
			// The closing semicolon is executed last, except for SQL Server block and TRY/CATCH
			// statements. If it was already written as trailing text, SemiColonVisited turns this
			// call into a no-op.
			if (ParseTree is TCustomSqlStatement && ((TCustomSqlStatement)ParseTree).SemiColonEnded != null && 
				((TCustomSqlStatement)ParseTree).SqlStatementType != TSqlStatementType.sstMssqlBlock &&
				((TCustomSqlStatement)ParseTree).SqlStatementType != TSqlStatementType.sstMssqlBeginTry &&
				((TCustomSqlStatement)ParseTree).SqlStatementType != TSqlStatementType.sstMssqlBeginCatch) // semicolon ending, last token
			{
				// mssql block is not semicolon ended, but can contain semicolon ended statements.
				Execute(((TCustomSqlStatement)ParseTree).SemiColonEnded);
			}
		}
		return Result;
	}
	
	public override void  Execute([System.Runtime.InteropServices.In] TLzVisitedAbs pVisited)
	{
		base.Execute(pVisited);
		if (AcceptVisitor())
		{
			TSourceToken vToken = (TSourceToken)(pVisited);
			// A token outside any list has no neighbours to pull in, so it is written after a
			// single separator character.
			if (vToken.Container == null)
			{
				Sqltext = String.Concat(Sqltext, Borland.Delphi.Units.System.CharToString(Units.lzbasetype.DmChars), vToken.SourceCode);
			}
			else
			{
				TSourceTokenList vContainer = vToken.Container;
				int I = vToken.posinlist;
				if ((I != - 1) && (I <= (vToken.Container.Count() - 1)))
				{
					if ((vToken.TokenType == TTokenType.ttSemicolon) && SemiColonVisited)
					{
						// already visited
					}
					else
					{
						SemiColonVisited = false;
						int vReturnCount = 0;
						int vOutputReturnPos = 0;
						int vLastVisitedReturnPos = 0;
						int vLastCommentPos = 0;
						// Walks back to find the comments on the lines before the token. Comments
						// after the previous solid token but before its line break stay with that
						// token. Example: a, --c1, return, --c2, return, b at 0..5. From b, --c2
						// is counted and closed by the return at 2. --c1 is reset when a is
						// reached, so leading output starts at 3.
						int J = I - 1;
						if (J >= 0)
						{
							do
							{
								if (vContainer[J].TokenType != TTokenType.ttWhiteSpace)
								{
									if (vContainer[J].TokenType == TTokenType.ttReturn)
									{
										if (vReturnCount > 0)
										{
											vOutputReturnPos += vReturnCount;
											vReturnCount = 0;
											vLastVisitedReturnPos = vLastCommentPos;
										}
									}
									else if ((vContainer[J].TokenType == TTokenType.ttComment) || (vContainer[J].TokenType == TTokenType.ttSimpleComment))
									{
										// comment, simplecomment
										vReturnCount++;
										vLastCommentPos = J;
									}
									else
									{
										vReturnCount = 0;
										break;
									}
								}
								J = J - 1;
							}while (J != -1);
						}
						if (vReturnCount > 0)
						{
							vOutputReturnPos += vReturnCount;
							vLastVisitedReturnPos = vLastCommentPos;
						}
						if (vOutputReturnPos > 0)
						{
							int vStart = vLastVisitedReturnPos;
							int vEnded = (I - 1);
							J = vStart;
							if (J <= (vEnded))
							{
								do
								{
									TSourceToken vSourceToken = vContainer[J];
									if ((vSourceToken.TokenType != TTokenType.ttReturn) && (vSourceToken.TokenType != TTokenType.ttWhiteSpace))
									{
										// comment, simplecomment
										pppos++;
										vSourceToken.pppos = pppos;
									}
									// Everything from the first leading comment up to the token is
									// copied, returns and whitespace included; only the comments
									// get pppos stamps.
									Sqltext = Sqltext + vSourceToken.AsText;
									J = J + 1;
								}while (J <= vEnded);
							}
						}
						Sqltext = Sqltext + vToken.SourceCode;
						pppos++;
						vToken.pppos = pppos;
						if ((I + 1) <= (vToken.Container.Count() - 1))
						{
							// some tail tokens can be output:
							// whitespace, comment, simple comment, semicolon, return
							bool vLast = (vContainer.LastSolidToken(false).posinlist == I);
							vLastVisitedReturnPos = 0;
							int vFirstReturnPos = 0;
							// Looks past whitespace and comments for a semicolon as the next solid
							// token. The trailing range then ends at that semicolon, or at a line
							// break right after it. This applies unless the semicolon is the
							// list's last solid token.
							if (isGetSemiColon)
							{
								J = I + 1;
								int _stop = (vContainer.Count() - 1);
								while (J <= _stop)
								{
									TSourceToken vSourceToken = vContainer[J];
									if ((vSourceToken.TokenType != TTokenType.ttReturn) && (vSourceToken.TokenType != TTokenType.ttWhiteSpace) &&
										(vSourceToken.TokenType != TTokenType.ttComment) && (vSourceToken.TokenType != TTokenType.ttSimpleComment))
									{
										if (vSourceToken.TokenType == TTokenType.ttSemicolon)
										{
											vFirstReturnPos = J;

											// [last semicolon]
											vLast = (vContainer.LastSolidToken(false).posinlist == J);
											if (!vLast)
											{
												int R = J + 1;
												while (R <= _stop)
												{
													vSourceToken = vContainer[R];
													if ((vSourceToken.TokenType != TTokenType.ttWhiteSpace) &&
														(vSourceToken.TokenType != TTokenType.ttComment) && (vSourceToken.TokenType != TTokenType.ttSimpleComment))
													{
														if (vSourceToken.TokenType == TTokenType.ttReturn)
															vFirstReturnPos = R;
														break;
													}
													R = R + 1;
												}
											}
										}
										break;
									}
									J = J + 1;
								}
							}

							// The list's last solid token takes every remaining token as trailing
							// text. Without a semicolon end, the range runs over whitespace and
							// comments up to and including the first line break, and stops before
							// any other token.
							if (vLast)
							{
								// last display all seperator
								vLastVisitedReturnPos = vContainer.Count() - 1;
							}
							else if (vFirstReturnPos > 0)
							{
								vLastVisitedReturnPos = vFirstReturnPos;
							}
							else
							{
								J = I + 1;
								int _stop = (vContainer.Count() - 1);
								while (J <= _stop)
								{
									TSourceToken vSourceToken = vContainer[J];
									if ((vSourceToken.TokenType == TTokenType.ttWhiteSpace) ||
										(vSourceToken.TokenType == TTokenType.ttComment) || (vSourceToken.TokenType == TTokenType.ttSimpleComment))
										vLastVisitedReturnPos = J;
									else
									{
										if (vSourceToken.TokenType != TTokenType.ttReturn)
											break;

										// first return means the statement end
										vLastVisitedReturnPos = J;
										break;
									}
									J = J + 1;
								}
							}
							int _stop3 = vLastVisitedReturnPos;
							J = I + 1;
							if (J <= _stop3)
								do
								{
									TSourceToken vSourceToken = vContainer[J];
									// Inside the chosen range, comments, whitespace and line
									// breaks are written. A semicolon is written only when
									// isGetSemiColon is set, and other tokens are passed over.
									if ((vSourceToken.TokenType == TTokenType.ttComment) || (vSourceToken.TokenType == TTokenType.ttSimpleComment))
									{
										// comment, simplecomment
										pppos++;
										vSourceToken.pppos = pppos;
										Sqltext = Sqltext + vSourceToken.SourceCode;
									}
									else if (vSourceToken.TokenType == TTokenType.ttWhiteSpace)
									{
										Sqltext = Sqltext + vSourceToken.SourceCode;
									}
									else if (vSourceToken.TokenType == TTokenType.ttReturn)
									{
										Sqltext = Sqltext + vSourceToken.SourceCode;
									}
									else if (vSourceToken.TokenType == TTokenType.ttSemicolon && isGetSemiColon)
									{
										// semicolon
										pppos++;
										vSourceToken.pppos = pppos;
										Sqltext = Sqltext + vSourceToken.SourceCode;
										SemiColonVisited = true;
									}
									J = J + 1;
								}while (J <= _stop3);
						}
					}
				}
			}
		}
	}
	
	public override void  PreExecute([System.Runtime.InteropServices.In] TLzVisitedAbs pVisited)
	{
		base.PreExecute(pVisited);
	}
	
	public override void  PostExecute([System.Runtime.InteropServices.In] TLzVisitedAbs pVisited)
	{
		base.PostExecute(pVisited);
	}
	static TLzGetTextVisitor()
	{
		{
			// Runs the static initializer of the unit type gettextvisitor before this class is
			// first used.
			RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.gettextvisitor).TypeHandle);
		}
	}
	[System.CLSCompliant(false), System.Runtime.InteropServices.ComVisible(false)]
	public class ClassRef: TLzVisitorAbs.aur
	{
		/// <summary>
		/// Shared instance whose factory method returns a new TLzGetTextVisitor with the
		/// constructor defaults.
		/// </summary>
		public static ClassRef Instance = new ClassRef();
public ClassRef() : base()
		{
			FInstanceTypeHandle = typeof(gudusoft.gsqlparser.TLzGetTextVisitor).TypeHandle;
			FClassParent = TLzVisitorAbs.aur.ivp;
		}
		public override System.Object __n44d8890f883820620ec58307()
		{
			System.Object Result = default(System.Object);
			Result = new TLzGetTextVisitor();
			return Result;
		}
		static ClassRef()
		{
			RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.TLzGetTextVisitor).TypeHandle);
		}
	}
}
}
