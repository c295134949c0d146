/*
 * Represents T-SQL BEGIN…END blocks and SET statements as parsed statement objects that rebuild
 * their SQL text, drive the formatter's line breaks and walk visitors over their tokens.
 * TMssqlBlock reads its _TMssqlBlock parse node in DoParseStatement and turns each nested
 * statement node into a child statement that gets copies of the block's event handlers. BuildSql,
 * Iterate and TMssqlBlockPP then emit the head tokens, the children with their semicolons, and the
 * tail tokens in the same order. A terminator's MyTag of 1 is shared state: a block that writes
 * its own terminator tags it, so an enclosing block's child loop skips that token. TMssqlSet takes
 * its pieces from _TMssqlSet and prefers the raw token list when it is non-empty.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace gudusoft.gsqlparser
{
	/// <summary>
	/// Statement object for a BEGIN…END block; its child statements live in FSqlStatements and its
	/// tokens come from the _TMssqlBlock node held in Root.
	/// </summary>
	[Borland.Delphi.TUnitName("gudusoft.gsqlparser.mssqlsqlstatement")]
	internal class TMssqlBlock : TCustomSqlStatement
	{
		/// <summary>
		/// Child statements in source order, filled by DoParseStatement, emptied by clear and freed
		/// in Dispose.
		/// </summary>
		internal TLzStatementList FSqlStatements;

		/// <summary>
		/// Rebuilds FSqlDesc as the literal "begin" (with ";" when the node has a semicolon), then
		/// the _stTry1 and _stCatch1 tokens, each child's text on its own line, then "end" followed
		/// by _stTry2, _stCatch2 and the block's own terminator; pieces are joined with DmChars and
		/// return_code.
		/// </summary>
		protected internal override void BuildSql()
		{
			FSqlDesc = "";
			_TMssqlBlock node = (_TMssqlBlock)Root;
			string desc;
			if (node._stSemiColon != null)
				desc = "begin;" + gudusoft.gsqlparser.Units.lzbasetype.return_code;
			else
				desc = "begin" + gudusoft.gsqlparser.Units.lzbasetype.return_code;
			// _stSemiColon2 decides whether a literal ";" follows the _stTry1 text; the same check
			// governs _stCatch1 below.
			if (node._stTry1 != null)
				if (node._stSemiColon2 != null)
					desc = desc + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + node._stTry1.AsText + ";" + gudusoft.gsqlparser.Units.lzbasetype.return_code;
				else
					desc = desc + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + node._stTry1.AsText + gudusoft.gsqlparser.Units.lzbasetype.return_code;
			if (node._stCatch1 != null)
				if (node._stSemiColon2 != null)
					desc = desc + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + node._stCatch1.AsText + ";" + gudusoft.gsqlparser.Units.lzbasetype.return_code;
				else
					desc = desc + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + node._stCatch1.AsText + gudusoft.gsqlparser.Units.lzbasetype.return_code;
			// Runs k from 0 to Count-1: tmp46 is raised to Count so the do-while stops after the
			// last index, so with three children k takes 0, 1, 2; the guards skip the loop on an
			// empty list.
			if (FSqlStatements.Count() > 0)
			{
				int stv46 = 0;
				int tmp46 = FSqlStatements.Count() - 1;
				int k = stv46;
				if (tmp46 >= k)
				{
					tmp46++;
					do
					{
						desc += FSqlStatements[k].AsText;
						// A child's terminator is appended only if its MyTag is not 1. A child
						// that is itself a TMssqlBlock tags the SemiColonEnded token it holds
						// while building its text, which happens in the AsText read just above, so
						// that token is not written a second time.
						if (SqlStatements[k].SemiColonEnded != null)
							if (SqlStatements[k].SemiColonEnded.MyTag != 1)
								desc += SqlStatements[k].SemiColonEnded.AsText;
						desc += gudusoft.gsqlparser.Units.lzbasetype.return_code;
						k++;
					} while (k != tmp46);
				}
			}
			// return_code is added again before "end", on top of the one that closed the last
			// child's line.
			desc = desc + gudusoft.gsqlparser.Units.lzbasetype.return_code + "end";
			if (node._stTry2 != null)
				desc = desc + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + node._stTry2.AsText;
			if (node._stCatch2 != null)
				desc = desc + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + node._stCatch2.AsText;
			// Tagging the terminator with 1 lets an enclosing TMssqlBlock skip it when it reaches
			// this block in its own child loop.
			if (SemiColonEnded != null)
			{
				desc += SemiColonEnded.AsText;
				SemiColonEnded.MyTag = 1;
			}
			FSqlDesc = desc;
		}

		/// <summary>
		/// Creates the pretty printer lazily; once fPP is set it is reused.
		/// </summary>
		protected internal override void CreatePP()
		{
			if (fPP == null)
				fPP = new TMssqlBlockPP(this);
		}

		/// <summary>
		/// Only the list's contents are dropped here; the list object itself stays allocated until
		/// Dispose frees it.
		/// </summary>
		protected internal override void clear()
		{
			base.clear();
			FSqlStatements.Clear();
		}

		/// <summary>
		/// Runs ppv3 on each child with this block as owner, passing
		/// gFmtOpt.BEStyle_BlockIndentSize.
		/// </summary>
		protected internal override void p3_subnode()
		{
			if (FSqlStatements.Count() > 0)
			{
				int stv47 = 0;
				int tmp47 = FSqlStatements.Count() - 1;
				int k = stv47;
				if (tmp47 >= k)
				{
					tmp47++;
					do
					{
						FSqlStatements[k].ppv3(this, true, gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.BEStyle_BlockIndentSize, 0, null, TLzOwnerLocation.elUnknown);
						k++;
					} while (k != tmp47);
				}
			}
		}

		/// <summary>
		/// Sets formatter line-break flags: a break before "begin" and "end", a break after the
		/// last token of the head, and between children a blank line or a single break depending on
		/// format options.
		/// </summary>
		protected internal override void p3_linebreak()
		{
			_TMssqlBlock node = (_TMssqlBlock)Root;
			node._stBegin.pp_linebreakbefore = 1;
			// A block in the location range checked by SetContains keeps "begin" on the previous line,
			// unless the format option asks for it on a new line.
			if (Borland.Delphi.Units.System.SetContains(locations, 71, 10) && !gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.BEStyle_Block_leftBEOnNewline)
				node._stBegin.pp_linebreakbefore = 0;
			// The break goes after the semicolon when present, otherwise after "begin"; the
			// _stTry1 and _stCatch1 steps below clear the flag on "begin" and move the break
			// further right.
			if (node._stSemiColon != null)
				node._stSemiColon.pp_linebreakafter = 1;
			else
				node._stBegin.pp_linebreakafter = 1;
			// With _stTry1, the break after _stBegin is cleared and one is put after _stTry1, or
			// after _stSemiColon2 when that exists; a break already set after _stSemiColon is left
			// as is.
			if (node._stTry1 != null)
			{
				node._stBegin.pp_linebreakafter = 0;
				node._stTry1.pp_linebreakafter = 1;
				if (node._stSemiColon2 != null)
				{
					node._stTry1.pp_linebreakafter = 0;
					node._stSemiColon2.pp_linebreakafter = 1;
				}
			}
			// Same move as for _stTry1, applied to _stCatch1.
			if (node._stCatch1 != null)
			{
				node._stBegin.pp_linebreakafter = 0;
				node._stCatch1.pp_linebreakafter = 1;
				if (node._stSemiColon2 != null)
				{
					node._stCatch1.pp_linebreakafter = 0;
					node._stSemiColon2.pp_linebreakafter = 1;
				}
			}

			// lastStmt tracks the previous child in a run of TMssqlSet or TMssqlDeclare
			// statements; any other statement type ends the run.
			TCustomSqlStatement lastStmt = null;

			if (FSqlStatements.Count() > 0)
			{
				int stv48 = 0;
				int tmp48 = FSqlStatements.Count() - 1;
				int i = stv48;
				if (tmp48 >= i)
				{
					tmp48++;
					do
					{
						// For every child but the last, an end token with no break gets value 2
						// when InsertBlankLineInBatchSqls is on; a break that is already set is
						// kept.
						if ((i != SqlStatements.Count() - 1) && gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.InsertBlankLineInBatchSqls)
							if (SqlStatements[i].EndToken != null)
								if (SqlStatements[i].EndToken.pp_linebreakafter == 0)
									SqlStatements[i].EndToken.pp_linebreakafter = 2;
						// The previous child's flag is lowered to 1 after the blank-line step for
						// it ran on the previous pass, so consecutive statements of the same type
						// stay on adjacent lines. Example: SET, SET, SELECT: pass 0 gives the
						// first SET 2, pass 1 resets it to 1, pass 2 sees SELECT and clears
						// lastStmt, so the second SET keeps 2.
						if (gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.NoEmptyLinesBetweenMultiSetStmts)
						{
							if (FSqlStatements[i] is TMssqlSet || FSqlStatements[i] is TMssqlDeclare)
							{
								if (lastStmt != null)
								{
									// Comparing SqlStatementType means a SET followed by a DECLARE
									// keeps its blank line, while the run continues from the
									// DECLARE.
									if (lastStmt.SqlStatementType == FSqlStatements[i].SqlStatementType)
										lastStmt.EndToken.pp_linebreakafter = 1;
								}

								lastStmt = FSqlStatements[i];
							}
							else
							{
								lastStmt = null;
							}
						}

						i++;
					} while (i != tmp48);
				}
			}
			node._stEnd.pp_linebreakbefore = 1;
		}

		protected internal override void p3_alignsubnode()
		{
			base.p3_alignsubnode();
		}

		/// <summary>
		/// Read-only view of FSqlStatements; Browsable(false) hides it from property designers.
		/// </summary>
		[Browsable(false)]
		public TLzStatementList SqlStatements => FSqlStatements;

		/// <summary>
		/// Sets the statement type to sstMssqlBlock and creates an empty child list with the
		/// argument false.
		/// </summary>
		public TMssqlBlock([DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor) : base(pDbVendor)
		{
			SqlStatementType = TSqlStatementType.sstMssqlBlock;
			FSqlStatements = new TLzStatementList(false);
		}

		/// <summary>
		/// The Disposed_ flag makes repeated calls no-ops; children are cleared from the list
		/// before the list is freed and the base is disposed.
		/// </summary>
		public override void Dispose()
		{
			if (!Disposed_)
			{
				FSqlStatements.Clear();
				FSqlStatements.Free();
				base.Dispose();
				Disposed_ = true;
			}
		}

		/// <summary>
		/// Returns 0 once the node is read, and -1 when Root is null, has another node type, or
		/// reading it throws; in that case the exception is stored in CurrentException, cleared and
		/// not rethrown.
		/// </summary>
		public override int DoParseStatement(TCustomSqlStatement pSql)
		{
			int result = -1;
			base.DoParseStatement(pSql);
			if (Root != null)
                if (Root.Nodetype == TNodeTag.T_MssqlBlock)
                {
                    TCustomSqlStatement stmt = null;
                    _TMssqlBlock node = null;
                    _TMssqlStmt stmtNode = null;

                    try
                    {
                        {
                            node = Root as _TMssqlBlock;
                            // When _procSect is null, no children are added.
                            if (node._procSect != null)
                                {
                                int stv49 = 0;
                                int tmp49 = node._procSect.Count() - 1;
                                int k = stv49;
                                if (tmp49 >= k)
                                {
                                    tmp49++;
                                    do
                                    {
                                        // Only elements tagged T_MssqlStmt become children; other
                                        // elements are skipped. Each one is parsed with this block
                                        // as owner before its _sqlstmt is read, and its terminator
                                        // is taken from the inner statement node's _stTA.
                                        if ((node._procSect[k] as TLz_Node).Nodetype == TNodeTag.T_MssqlStmt)
                                        {
                                            stmtNode = (_TMssqlStmt)(node._procSect[k] as TLz_Node);
                                            stmtNode.AddEvent(this);
                                            stmtNode.DoParse(this);
                                            stmt = stmtNode._sqlstmt;
                                            stmt.SemiColonEnded = stmtNode._sqlstmtnode._stTA;
                                            FSqlStatements.Add(stmt);
                                            // The child gets this block as OwnerGSP and the
                                            // block's current six handler values, so callbacks
                                            // registered on the block reach nested statements;
                                            // handlers set on the block after parsing are not
                                            // passed on.
                                            stmt.OwnerGSP = this;
                                            stmt.set_OnParserToken(get_OnParserToken());
                                            stmt.set_OnBindVar(get_OnBindVar());
                                            stmt.set_OnSqlVar(get_OnSqlVar());
                                            stmt.set_OnParserTokenError(get_OnParserTokenError());
                                            stmt.set_OnStatementField(get_OnStatementField());
                                            stmt.set_OnStatementTable(get_OnStatementTable());
                                        }

                                        k++;
                                    } while (k != tmp49);
                                }
                                }

                            // The block's own terminator is _stTA when present; otherwise
                            // SemiColonEnded keeps whatever it held.
                            if (node._stTA != null)
                                SemiColonEnded = node._stTA;
                            result = 0;
                        }
                        
                    }
                    catch (Exception e)
                    {
                        Borland.Delphi.Units.System.CurrentException = e;
                        Borland.Delphi.Units.System.CurrentException = null;
                    }
                }

			return result;
		}

		/// <summary>
		/// Walks a visitor over the tokens in source order: head tokens, each child with its
		/// terminator, "end" and tail tokens, then the block terminator. Depth is raised for the
		/// walk and lowered in finally, and any exception is rethrown wrapped with the class name
		/// and "Iterate".
		/// </summary>
		public override void Iterate(TLzVisitorAbs pVisitor)
		{
			if (pVisitor.ContinueVisiting)
			{
				++pVisitor.Depth;
				try
				{
					try
					{
						pVisitor.PreExecute(this);
						{
							_TMssqlBlock node = (_TMssqlBlock)Root;
							node._stBegin.Iterate(pVisitor);
							if (node._stSemiColon != null)
								node._stSemiColon.Iterate(pVisitor);
							if (node._stTry1 != null)
							{
								node._stTry1.Iterate(pVisitor);
								if (node._stSemiColon2 != null)
									node._stSemiColon2.Iterate(pVisitor);
							}
							if (node._stCatch1 != null)
							{
								node._stCatch1.Iterate(pVisitor);
								if (node._stSemiColon2 != null)
									node._stSemiColon2.Iterate(pVisitor);
							}
							if (FSqlStatements.Count() > 0)
							{
								int stv50 = 0;
								int tmp50 = FSqlStatements.Count() - 1;
								int k = stv50;
								if (tmp50 >= k)
								{
									tmp50++;
									do
									{
										FSqlStatements[k].Iterate(pVisitor);
										// Same MyTag rule as BuildSql: a terminator that a nested
										// block already visited and tagged is not visited again.
										if (FSqlStatements[k].SemiColonEnded != null)
											if (FSqlStatements[k].SemiColonEnded.MyTag != 1)
												FSqlStatements[k].SemiColonEnded.Iterate(pVisitor);
										k++;
									} while (k != tmp50);
								}
							}
							node._stEnd.Iterate(pVisitor);
							if (node._stTry2 != null)
								node._stTry2.Iterate(pVisitor);
							if (node._stCatch2 != null)
								node._stCatch2.Iterate(pVisitor);
							// Tagging here has the same role as in BuildSql, for an enclosing
							// block's walk.
							if (SemiColonEnded != null)
							{
								SemiColonEnded.Iterate(pVisitor);
								SemiColonEnded.MyTag = 1;
							}
							pVisitor.PostExecute(this);
						}

					}
					catch (Exception e)
					{
						Borland.Delphi.Units.System.CurrentException = e;
						Exception t6 = e;
						Borland.Delphi.Units.System.CurrentException = null;
						throw new Exception(TLzComponent.ClassName(Borland.Delphi.Units.System.GetMetaClassOf(this) as TMssqlBlock.MetaClass) + " " + "Iterate", t6);
					}
				}
				finally
				{
					--pVisitor.Depth;
				}
			}
		}

		/// <summary>
		/// Forces the mssqlsqlstatement unit's class constructor to run before this type's statics
		/// are used.
		/// </summary>
		static TMssqlBlock()
		{
			RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.mssqlsqlstatement).TypeHandle);
		}

		/// <summary>
		/// Class reference for TMssqlBlock: the static Instance is created once by the static
		/// constructor, FClassParent links to the TCustomSqlStatement class reference, and
		/// __n44d8890f883820620ec58307 returns a new TMssqlBlock for the given vendor.
		/// </summary>
		[CLSCompliant(false), ComVisible(false)]
		public class MetaClass : TCustomSqlStatement.vo
		{
			public static TMssqlBlock.MetaClass Instance;

			// constructor
			public MetaClass()
			{
				FInstanceTypeHandle = typeof(TMssqlBlock).TypeHandle;
				FClassParent = TCustomSqlStatement.vo.hwv;
			}

			//class constructor
			static MetaClass()
			{
				Instance = new TMssqlBlock.MetaClass();
				RuntimeHelpers.RunClassConstructor(typeof(TMssqlBlock).TypeHandle);
			}

			public override object __n44d8890f883820620ec58307([DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor)
			{
				object result = new TMssqlBlock(pDbVendor);
				return result;
			}
		}


	}

	/// <summary>
	/// Parse node for a block: holds the begin and end tokens, optional semicolons, the _stTry and
	/// _stCatch tokens before and after the body, and _procSect with the body's elements.
	/// </summary>
	[Borland.Delphi.TUnitName("gudusoft.gsqlparser.mssqlsqlstatement")]
	internal class _TMssqlBlock : _TMssqlElement
	{
		public TSourceToken _stBegin;

		public TSourceToken _stEnd;

		/// <summary>
		/// Optional semicolon right after _stBegin.
		/// </summary>
		public TSourceToken _stSemiColon;

		/// <summary>
		/// Optional semicolon that follows _stTry1 or _stCatch1 in the head.
		/// </summary>
		public TSourceToken _stSemiColon2;

		/// <summary>
		/// Body elements; TMssqlBlock.DoParseStatement reads only those tagged T_MssqlStmt.
		/// </summary>
		public TLz_List _procSect;

		/// <summary>
		/// _stCatch1 sits in the head after "begin"; _stCatch2 follows "end". The _stTry pair is
		/// placed the same way.
		/// </summary>
		public TSourceToken _stCatch1;

		public TSourceToken _stCatch2;

		public TSourceToken _stTry1;

		public TSourceToken _stTry2;

		/// <summary>
		/// Sets the node tag that TMssqlBlock checks for, and starts with no body list and no
		/// semicolons.
		/// </summary>
		public _TMssqlBlock(TLzComponent AOwner) : base(AOwner)
		{
			Nodetype = TNodeTag.T_MssqlBlock;
			_procSect = null;
			_stSemiColon = null;
			_stSemiColon2 = null;
		}

		public override void Dispose()
		{
			if (!Disposed_)
			{
				base.Dispose();
				Disposed_ = true;
			}
		}

		static _TMssqlBlock()
		{
			RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.mssqlsqlstatement).TypeHandle);
		}

		/// <summary>
		/// Class reference for _TMssqlBlock; __n44d8890f883820620ec58307 returns a new node for the
		/// given owner.
		/// </summary>
		[CLSCompliant(false), ComVisible(false)]
		public class MetaClass : _TMssqlElement._TMssqlElementClass
		{
			public static _TMssqlBlock.MetaClass Instance;
			public MetaClass()
			{
				FInstanceTypeHandle = typeof(_TMssqlBlock).TypeHandle;
				FClassParent = _TMssqlElement._TMssqlElementClass.ElementClassRef;
			}
			static MetaClass()
			{
				Instance = new _TMssqlBlock.MetaClass();
				RuntimeHelpers.RunClassConstructor(typeof(_TMssqlBlock).TypeHandle);
			}
			public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
			{
				object result = new _TMssqlBlock(AOwner);
				return result;
			}
		}
	}

	/// <summary>
	/// Pretty printer for TMssqlBlock: the head tokens, then the children indented by
	/// gFmtOpt.IndentLen, then "end", the tail tokens and the terminator.
	/// </summary>
	[Borland.Delphi.TUnitName("gudusoft.gsqlparser.mssqlconcretepp")]
	internal class TMssqlBlockPP : TCustomPP
	{
		/// <summary>
		/// If the owner has another type, the result is an error message string rather than an
		/// exception. An unparsed owner is parsed on demand, and if it is still unparsed the result
		/// is empty.
		/// </summary>
		protected internal override string GetAsPrettyText()
		{
			string result;
			if (!(Owner is TMssqlBlock))
				result = "Owner class should be TMssqlBlock, error classtype:" + TLzComponent.ClassName(Borland.Delphi.Units.System.GetMetaClassOf(Owner) as TLzComponent.vg);
			else
			{
				{
					TMssqlBlock sstmt = (TMssqlBlock)Owner;
					if (!sstmt.IsParsed)
						sstmt.ParseStatement(null, false);
					if (!sstmt.IsParsed)
						result = "";
					else
					{
						// InPrettyPrint is true while the children's text is built and is reset
						// before the final assembly.
						sstmt.InPrettyPrint = true;
						result = "";
						_TMssqlBlock node = (_TMssqlBlock)sstmt.Root;
						string text = "";
						result = node._stBegin.AsPrettyText;
						if (node._stSemiColon != null)
							result = result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + node._stSemiColon.AsPrettyText;
						if (node._stTry1 != null)
							if (node._stSemiColon2 != null)
								result = result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + node._stTry1.AsPrettyText + node._stSemiColon2.AsPrettyText;
							else
								result = result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + node._stTry1.AsPrettyText;
						if (node._stCatch1 != null)
							if (node._stSemiColon2 != null)
								result = result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + node._stCatch1.AsPrettyText + node._stSemiColon2.AsPrettyText;
							else
								result = result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + node._stCatch1.AsPrettyText;
						if (sstmt.SqlStatements.Count() > 0)
						{
							int stv51 = 0;
							int tmp51 = sstmt.SqlStatements.Count() - 1;
							int i = stv51;
							if (tmp51 >= i)
							{
								tmp51++;
								do
								{
									string str;
									// Each child's pretty text is trimmed of trailing spaces, and
									// its terminator is appended unless MssqlIgnoreSemiColon is
									// set.
									if (sstmt.SqlStatements[i].SqlStatementType == TSqlStatementType.sstErrorStmt)
										str = gudusoft.gsqlparser.Units.lzbasetype.TrimRightSpace(sstmt.SqlStatements[i].AsPrettyText);
									else
										str = (gudusoft.gsqlparser.Units.lzbasetype.TrimRightSpace(sstmt.SqlStatements[i].AsPrettyText));
									text += str;
									if (sstmt.SqlStatements[i].SemiColonEnded != null)
										if (!gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.MssqlIgnoreSemiColon)
											text += sstmt.SqlStatements[i].SemiColonEnded.AsPrettyText;
									// When LinesAtTheEndofStr returns 0, one return_code is added.
									// For a non-last child with InsertBlankLineInBatchSqls on, a
									// value of 0 or 1 adds another, so a 0 gets two return_codes
									// in total and a 1 gets one.
									int line = gudusoft.gsqlparser.Units.lzbasetype.LinesAtTheEndofStr(text);
									if (line == 0)
										text += gudusoft.gsqlparser.Units.lzbasetype.return_code;
									if ((i != sstmt.SqlStatements.Count() - 1) && gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.InsertBlankLineInBatchSqls)
										if ((line == 0) | (line == 1))
											text += gudusoft.gsqlparser.Units.lzbasetype.return_code;
									i++;
								} while (i != tmp51);
							}
						}

						sstmt.InPrettyPrint = false;
						// The body follows a PPAddLinebreak of the head, is preceded by IndentLen
						// spaces, and is passed to AdjustPos with the same IndentLen; "end" is
						// then placed after another PPAddLinebreak.
						result = (gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(result) + Borland.Delphi.Units.System.StringOfChar(' ', gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.IndentLen) + gudusoft.gsqlparser.Units.lzbasetype.AdjustPos(text, gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.IndentLen));
						result = (gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(result) + node._stEnd.AsPrettyText);
						if (node._stTry2 != null)
							result = result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + node._stTry2.AsPrettyText;
						if (node._stCatch2 != null)
							result = result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + node._stCatch2.AsPrettyText;
						if (sstmt.SemiColonEnded != null)
							result += sstmt.SemiColonEnded.AsPrettyText;
					}
				}

			}

			return result;
		}

		/// <summary>
		/// Forces the mssqlconcretepp unit's class constructor to run before this type is used.
		/// </summary>
		static TMssqlBlockPP()
		{
			RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.mssqlconcretepp).TypeHandle);
		}

		public TMssqlBlockPP(TLzComponent AOwner) : base(AOwner)
		{
		}

		/// <summary>
		/// Class reference for TMssqlBlockPP; __n44d8890f883820620ec58307 returns a printer bound
		/// to the given owner.
		/// </summary>
		[CLSCompliant(false), ComVisible(false)]
		public class MetaClass : TCustomPP.CustomPPMeta
		{
			public static TMssqlBlockPP.MetaClass Instance;
			public MetaClass()
			{
				FInstanceTypeHandle = typeof(TMssqlBlockPP).TypeHandle;
				FClassParent = TCustomPP.CustomPPMeta.CustomPPClass;
			}
			static MetaClass()
			{
				Instance = new TMssqlBlockPP.MetaClass();
				RuntimeHelpers.RunClassConstructor(typeof(TMssqlBlockPP).TypeHandle);
			}
			public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
			{
				object result = new TMssqlBlockPP(AOwner);
				return result;
			}
		}

	}

	/// <summary>
	/// Statement object for SET: copies setType, the variable, the expression and _ndFunc from the
	/// _TMssqlSet node, and owns a TSelectSqlStatement built from the node's _ndSubquery.
	/// </summary>
	[Borland.Delphi.TUnitName("gudusoft.gsqlparser.mssqlsqlstatement")]
	internal class TMssqlSet : TCustomSqlStatement
	{
		public TLzMssqlSetType setType;

		/// <summary>
		/// Created in DoParseStatement when the node has _ndSubquery; freed and set to null by
		/// clear and Dispose.
		/// </summary>
		public TSelectSqlStatement subquery;

		public TLz_Attr VarName;

		/// <summary>
		/// Set only when the node has _ndExpr, after that expression has been parsed.
		/// </summary>
		public TLzCustomExpression VarExpr;

		public TLz_FuncCall XmlMethod;

		/// <summary>
		/// Builds FSqlDesc from one of three sources: the raw token list when it is non-empty;
		/// otherwise _kwset with _ndFunc; otherwise _kwset, _ndVar and _kwEqual. The expression and
		/// the _kwCursor…_kwfor subquery part are then appended after whichever form was used.
		/// </summary>
		protected internal override void BuildSql()
		{
			FSqlDesc = "";
			_TMssqlSet node = Root as _TMssqlSet;
			if (node.RawTokens.Count() > 0)
			{
				int stv52 = 0;
				int tmp52 = node.RawTokens.Count() - 1;
				int j = stv52;
				if (tmp52 >= j)
				{
					tmp52++;
					do
					{
						TTokenType tt = node.RawTokens[j].TokenType;
						// Tokens whose type byte is 2 through 5 are left out. Other tokens are
						// written until the first semicolon, which ends the text without being
						// written. DmChars follows every token but the last, whether that token
						// was written or not, so 4 tokens give at most 3 separators.
						if ((byte)tt < 2 || (byte)tt >= 6)
						{
							if (node.RawTokens[j].TokenType == TTokenType.ttSemicolon)
								break;
							FSqlDesc += node.RawTokens[j].AsText;
						}
						if (j != node.RawTokens.Count() - 1)
							FSqlDesc += Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars);
						j++;
					} while (j != tmp52);
				}
			}
			else if (node._ndFunc != null)
			{
				FSqlDesc = node._kwset.AsText;
				FSqlDesc = FSqlDesc + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + node._ndFunc.AsText;
			}
			else
			{
				FSqlDesc = node._kwset.AsText;
				FSqlDesc = FSqlDesc + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + node._ndVar.AsText;
				FSqlDesc = FSqlDesc + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + node._kwEqual.AsText;
			}
			// The expression text goes through AdjustPos with GetPPLength of the text so far plus
			// one, counting the DmChars placed before it; the subquery below is handled the same
			// way.
			if (node._ndExpr != null)
				FSqlDesc = FSqlDesc + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + gudusoft.gsqlparser.Units.lzbasetype.AdjustPos(node._ndExpr.AsText, gudusoft.gsqlparser.Units.lzbasetype.GetPPLength(FSqlDesc) + 1);
			if (node._ndSubquery != null)
			{
				FSqlDesc = FSqlDesc + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + node._kwCursor.AsText;
				if (node._stLocalGlobal != null)
					FSqlDesc = FSqlDesc + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + node._stLocalGlobal.AsText;
				if (node._ndOpt1 != null)
					FSqlDesc = FSqlDesc + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + node._ndOpt1.AsText;
				if (node._ndOpt2 != null)
					FSqlDesc = FSqlDesc + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + node._ndOpt2.AsText;
				if (node._ndOpt3 != null)
					FSqlDesc = FSqlDesc + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + node._ndOpt3.AsText;
				if (node._ndOpt4 != null)
					FSqlDesc = FSqlDesc + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + node._ndOpt4.AsText;
				FSqlDesc = FSqlDesc + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + node._kwfor.AsText;
				FSqlDesc = FSqlDesc + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + gudusoft.gsqlparser.Units.lzbasetype.AdjustPos(subquery.AsText, gudusoft.gsqlparser.Units.lzbasetype.GetPPLength(FSqlDesc) + 1);
			}

		}

		/// <summary>
		/// Creates the pretty printer lazily; once fPP is set it is reused.
		/// </summary>
		protected internal override void CreatePP()
		{
			if (fPP == null)
				fPP = new TMssqlSetPP(this);
		}

		/// <summary>
		/// Setting subquery to null after freeing it keeps Dispose, which also frees it, from
		/// freeing it a second time.
		/// </summary>
		protected internal override void clear()
		{
			base.clear();
			if (subquery != null)
			{
				subquery.Free();
				subquery = null;
			}
		}

		/// <summary>
		/// Formats _ndFunc and _ndExpr with _kwset as the token argument and the subquery with
		/// _kwfor, each only when the node has it; the subquery step relies on DoParseStatement
		/// having built subquery from the same node.
		/// </summary>
		protected internal override void p3_subnode()
		{
			_TMssqlSet node = Root as _TMssqlSet;
			if (node._ndFunc != null)
				node._ndFunc.ppv3(this, false, 0, 0, node._kwset, TLzOwnerLocation.elUnknown);
			if (node._ndExpr != null)
				node._ndExpr.ppv3(this, false, 0, 0, node._kwset, TLzOwnerLocation.elUnknown);
			if (node._ndSubquery != null)
				subquery.ppv3(this, false, 0, 0, node._kwfor, TLzOwnerLocation.elUnknown);
		}

		/// <summary>
		/// Puts a line break before _kwfor when the node has a subquery.
		/// </summary>
		protected internal override void p3_linebreak()
		{
			if (((_TMssqlSet)Root)._ndSubquery != null)
				((_TMssqlSet)Root)._kwfor.pp_linebreakbefore = 1;
		}

		public TMssqlSet([DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor) : base(pDbVendor)
		{
			SqlStatementType = TSqlStatementType.sstMssqlSet;
		}

		public override void Dispose()
		{
			if (!Disposed_)
			{
				if (subquery != null)
				{
					subquery.Free();
					subquery = null;
				}
				base.Dispose();
				Disposed_ = true;
			}
		}

		/// <summary>
		/// Returns 0 after reading the node, and -1 when Root is null, is not a T_MssqlSet node, or
		/// reading throws; the exception is not rethrown.
		/// </summary>
		public override int DoParseStatement(TCustomSqlStatement pSql)
		{
			int result = -1;
			base.DoParseStatement(pSql);
			if (Root != null && Root.Nodetype == TNodeTag.T_MssqlSet)
			{

				try
				{
					{
						_TMssqlSet node = Root as _TMssqlSet;
						setType = node._setType;
						VarName = node._ndVar;
						if (node._ndExpr != null)
						{
							// The expression is parsed with owner location elmssqlset before it is
							// exposed as VarExpr.
							node._ndExpr.doParse(this, TLzOwnerLocation.elmssqlset, true, null);
							VarExpr = node._ndExpr;
						}
						if (node.RawTokens.Count() > 0)
						{
							// Scans the raw tokens from the end, skipping types 2 through 5; the
							// first other token decides the outcome. A semicolon becomes both
							// _stTA and SemiColonEnded, while any other token ends the scan with
							// no terminator. Example: "SET @a = 1 ;" followed only by tokens of
							// types 2–5 still yields ";".
							int i = node.RawTokens.Count() - 1;
							if (i >= 0)
								do
								{
									TTokenType tt = node.RawTokens[i].TokenType;
									if ((byte)tt < 2 || (byte)tt >= 6)
									{
										if (node.RawTokens[i].TokenType != TTokenType.ttSemicolon)
											break;
										node._stTA = node.RawTokens[i];
										SemiColonEnded = node.RawTokens[i];
										break;
									}
									i--;
								} while (i != -1);
						}
						// The subquery is a new TSelectSqlStatement over _ndSubquery, given this
						// statement's table and field token handlers and parsed with this
						// statement as parent.
						if (node._ndSubquery != null)
						{
							subquery = new TSelectSqlStatement(DBVendor);
							subquery.fcRoot = node._ndSubquery;
							subquery.set_OnTableToken(get_OnTableToken());
							subquery.set_OnFieldToken(get_OnFieldToken());
							subquery.DoParseStatement(this);
						}
						if (node._ndFunc != null)
							XmlMethod = node._ndFunc;
						result = 0;
					}

				}
				catch (Exception t7)
				{
					Borland.Delphi.Units.System.CurrentException = t7;
					Borland.Delphi.Units.System.CurrentException = null;
				}
			}

			return result;
		}

		/// <summary>
		/// Visits tokens in the same order as BuildSql, except that every raw token but a semicolon
		/// is visited, types 2 through 5 included. Depth handling and exception wrapping work as in
		/// TMssqlBlock.Iterate.
		/// </summary>
		public override void Iterate(TLzVisitorAbs pVisitor)
		{
			if (pVisitor.ContinueVisiting)
			{
				++pVisitor.Depth;
				try
				{
					try
					{
						_TMssqlSet node = Root as _TMssqlSet;
						pVisitor.PreExecute(this);
						if (node.RawTokens.Count() > 0)
						{
							int stv53 = 0;
							int tmp53 = node.RawTokens.Count() - 1;
							int j = stv53;
							if (tmp53 >= j)
							{
								tmp53++;
								do
								{
									if (node.RawTokens[j].TokenType != TTokenType.ttSemicolon)
										node.RawTokens[j].Iterate(pVisitor);
									j++;
								} while (j != tmp53);
							}
						}
						else if (node._ndFunc != null)
						{
							node._kwset.Iterate(pVisitor);
							node._ndFunc.Iterate(pVisitor);
						}
						else
						{
							node._kwset.Iterate(pVisitor);
							node._ndVar.Iterate(pVisitor);
							node._kwEqual.Iterate(pVisitor);
						}
						if (node._ndExpr != null)
							node._ndExpr.Iterate(pVisitor);
						if (node._ndSubquery != null)
						{
							node._kwCursor.Iterate(pVisitor);
							if (node._stLocalGlobal != null)
								node._stLocalGlobal.Iterate(pVisitor);
							if (node._ndOpt1 != null)
								node._ndOpt1.Iterate(pVisitor);
							if (node._ndOpt2 != null)
								node._ndOpt2.Iterate(pVisitor);
							if (node._ndOpt3 != null)
								node._ndOpt3.Iterate(pVisitor);
							if (node._ndOpt4 != null)
								node._ndOpt4.Iterate(pVisitor);
							node._kwfor.Iterate(pVisitor);
							subquery.Iterate(pVisitor);
						}
						pVisitor.PostExecute(this);
					}
					catch (Exception e)
					{
						Borland.Delphi.Units.System.CurrentException = e;
						Exception t8 = e;
						Borland.Delphi.Units.System.CurrentException = null;
						throw new Exception(TLzComponent.ClassName(Borland.Delphi.Units.System.GetMetaClassOf(this) as TMssqlSet.MetaClass) + " " + "Iterate", t8);
					}
				}
				finally
				{
					--pVisitor.Depth;
				}
			}

		}

		/// <summary>
		/// Forces the mssqlsqlstatement unit's class constructor to run before this type's statics
		/// are used.
		/// </summary>
		static TMssqlSet()
		{
			RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.mssqlsqlstatement).TypeHandle);
		}

		/// <summary>
		/// Class reference for TMssqlSet; __n44d8890f883820620ec58307 returns a new TMssqlSet for
		/// the given vendor.
		/// </summary>
		[CLSCompliant(false), ComVisible(false)]
		public class MetaClass : TCustomSqlStatement.vo
		{
    		public static TMssqlSet.MetaClass Instance;
			public MetaClass()
			{
				FInstanceTypeHandle = typeof(TMssqlSet).TypeHandle;
				FClassParent = TCustomSqlStatement.vo.hwv;
			}
			static MetaClass()
			{
				Instance = new TMssqlSet.MetaClass();
				RuntimeHelpers.RunClassConstructor(typeof(TMssqlSet).TypeHandle);
			}
			public override object __n44d8890f883820620ec58307([DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor)
			{
				object result = new TMssqlSet(pDbVendor);
				return result;
			}
		}


	}

	

}
