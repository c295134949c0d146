/*
 * Models a DB2 procedure compound statement: an optional label, BEGIN, an optional one- or
 * two-token node after BEGIN, nested statements, END, an optional label name and an optional
 * semicolon. DoParseStatement runs the base parse and then turns the root node's declaration list
 * and statement list, in that order, into child statements held in FSqlStatements. BuildSql,
 * Iterate and TDb2ProcedureCompoundStatementPP all walk the root tokens and the children in the
 * same order, so their text and visit sequences match. p3_subnode and p3_linebreak set layout
 * hints on the children and on the END token.
 */
namespace gudusoft.gsqlparser
{
	using Borland.Delphi;
	using System;
	using System.ComponentModel;
	using System.Runtime.InteropServices;
	using gudusoft.gsqlparser;
	using gudusoft.gsqlparser.Units;
	[TUnitName("gudusoft.gsqlparser.db2sqlstatement")]
	internal class TDb2ProcedureCompoundStatement : TCustomDb2Stmt
	{
		/// <summary>
		/// Child statements converted from the root's declaration and statement lists. The
		/// constructor creates the list with true, clear empties it, and Dispose empties it and
		/// then frees it.
		/// </summary>
		internal TLzStatementList FSqlStatements;
		
		protected internal override void BuildSql()
		{
			// Reset here because the label branch below is the only other step that assigns; every
			// later step appends.
			FSqlDesc = "";
			_TDb2ProcedureCompoundStatement lvRoot;
			lvRoot = ((_TDb2ProcedureCompoundStatement)(Root));
			if (lvRoot._stdb2label != null)
			{
				FSqlDesc = lvRoot._stdb2label.AsText + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars);
			}
			FSqlDesc += lvRoot._stBegin.AsText;
			if (lvRoot._ndAtomic != null)
			{
				FSqlDesc += Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + lvRoot._ndAtomic.token1.AsText;
				if (lvRoot._ndAtomic.token2 != null)
				{
					FSqlDesc += Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + lvRoot._ndAtomic.token2.AsText;
				}
			}
			string lcRet = "";
			{
				// Joins the children's text with a line break between each pair and none after the
				// last. For three children the result is s0, break, s1, break, s2. With no
				// children the body never runs and lcRet stays empty.
				int ApplicationToolsLoopUpper0 = (SqlStatements.Count()) - 1;
				int lvSqlIdx = 0;
				if (ApplicationToolsLoopUpper0 >= lvSqlIdx)
				{
					ApplicationToolsLoopUpper0++;
					do
					{
						lcRet += SqlStatements[lvSqlIdx].AsText;
						if ((lvSqlIdx != (SqlStatements.Count()) - 1))
						{
							lcRet = lzbasetype.PPAddLinebreak(lcRet);
						}
						lvSqlIdx++;
					} while (!(lvSqlIdx == ApplicationToolsLoopUpper0));
				}
			}
			// The joined body starts on a new line, padded with IndentLen DmChars characters. The
			// same IndentLen is passed to AdjustPos. For IndentLen 2 the body is preceded by two
			// DmChars.
			FSqlDesc = lzbasetype.PPAddLinebreak(FSqlDesc) + Borland.Delphi.Units.System.StringOfChar(lzbasetype.DmChars, lzbasetype.gFmtOpt.IndentLen) + lzbasetype.AdjustPos(lcRet, lzbasetype.gFmtOpt.IndentLen);
			// END always starts its own line, even when the body is empty.
			FSqlDesc = lzbasetype.PPAddLinebreak(FSqlDesc) + lvRoot._stEnd.AsText;
			if (lvRoot._stlabelname != null)
			{
				FSqlDesc += Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + lvRoot._stlabelname.AsText;
			}
			if (_semicolon != null)
			{
				FSqlDesc += _semicolon.AsText;
			}
		}
		
		protected internal override void clear()
		{
			base.clear();
			// Empties the child list after the base reset, so a later parse starts with no
			// children.
			FSqlStatements.Clear();
		}
		
		protected internal override void CreatePP()
		{
			if (fPP == null)
			{
				// The pretty printer is created on first need and reused afterwards.
				fPP = new TDb2ProcedureCompoundStatementPP(this);
			}
		}
		
		protected internal override void p3_subnode()
		{
			int ApplicationToolsLoopUpper0 = (SqlStatements.Count()) - 1;
			int i = 0;
			if (ApplicationToolsLoopUpper0 >= i)
			{
				ApplicationToolsLoopUpper0++;
				do
				{
					// Each child is laid out with this statement as owner and IndentLen as its
					// indent. When InsertBlankLineInBatchSqls is on, the end token of every child
					// except the last gets pp_linebreakafter 2, but only if it has no break count
					// yet; a break that is already set is kept.
					SqlStatements[i].ppv3(this, true, lzbasetype.gFmtOpt.IndentLen, 0, null, TLzOwnerLocation.elUnknown);
					if ((lzbasetype.gFmtOpt.InsertBlankLineInBatchSqls) && (i != SqlStatements.Count() - 1) && (SqlStatements[i].EndToken.pp_linebreakafter == 0))
					{
						SqlStatements[i].EndToken.pp_linebreakafter = 2;
					}
					i++;
				} while (!(i == ApplicationToolsLoopUpper0));
			}
		}
		
		/// <summary>
		/// Forces a line break before END in the pretty-print layout.
		/// </summary>
		protected internal override void p3_linebreak()
		{
			((_TDb2ProcedureCompoundStatement)Root)._stEnd.pp_linebreakbefore = 1;
		}
		
		[Browsable(false)]
		public TLzStatementList SqlStatements
		{
			get
			{
				return FSqlStatements;
			}
			set
			{
				FSqlStatements = value;
			}
		}
		/// <summary>
		/// Sets the statement type tag and creates the child list passed true.
		/// </summary>
		public TDb2ProcedureCompoundStatement([System.Runtime.InteropServices.DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor): base(pDbVendor)
		{
			SqlStatementType = TSqlStatementType.sstDb2ProcedureCompoundStatement;
			FSqlStatements = new TLzStatementList(true);
		}
		
		public override void Dispose()
		{
			// The Disposed_ guard makes a second Dispose call do nothing.
			if (!Disposed_)
			{
				FSqlStatements.Clear();
				FSqlStatements.Free();
				base.Dispose();
				Disposed_ = true;
			}
		}
		
		public override int DoParseStatement(TCustomSqlStatement pSql)
		{
			int i;
			// The base result is returned unchanged unless the root is a compound-statement node,
			// in which case it becomes 0. IsParsed is set before any conversion. An exception
			// during conversion is caught and not rethrown, so a partly filled child list can
			// remain with IsParsed true and 0 returned.
			i = base.DoParseStatement(pSql);
			if ((fcRoot != null) && (fcRoot.Nodetype == TNodeTag.T_Db2ProcedureCompoundStatement))
			{
				try
				{
					_TDb2ProcedureCompoundStatement l_lvRoot;
					l_lvRoot = (_TDb2ProcedureCompoundStatement)(fcRoot);
					IsParsed = true;
					i = 0;
					// The declaration list may be absent and is skipped then. The statement list
					// below is read without a null check.
					if (l_lvRoot._lstDeclares != null)
					{
						
						{
							int ApplicationToolsLoopUpper3 = (l_lvRoot._lstDeclares.Count()) - 1;
							int vi = 0;
							if (ApplicationToolsLoopUpper3 >= vi)
							{
								ApplicationToolsLoopUpper3++;
								do
								{
									ParseNodeToStmt(l_lvRoot._lstDeclares[vi] as TLz_Node, FSqlStatements);
									vi++;
								} while (!(vi == ApplicationToolsLoopUpper3));
							}
						}
					}
					{
						int ApplicationToolsLoopUpper4 = (l_lvRoot._lstStmt.Count()) - 1;
						int vi = 0;
						if (ApplicationToolsLoopUpper4 >= vi)
						{
							ApplicationToolsLoopUpper4++;
							do
							{
								ParseNodeToStmt(l_lvRoot._lstStmt[vi] as TLz_Node, FSqlStatements);
								vi++;
							} while (!(vi == ApplicationToolsLoopUpper4));
						}
					}
				}
				catch (Exception E)
				{
					Exception vE = E;
				}
			}
			return i;
		}
		
		public override void Iterate(TLzVisitorAbs pVisitor)
		{
			// Visits parts in the same order BuildSql writes them. Depth is raised for the whole
			// visit and lowered in finally, even when a visit throws. Any exception is replaced by
			// a new one whose message is the class name followed by " Iterate".
			if (pVisitor.ContinueVisiting)
			{
				pVisitor.Depth = pVisitor.Depth + 1;
				try
				{
					_TDb2ProcedureCompoundStatement lvRoot;
					lvRoot = (_TDb2ProcedureCompoundStatement)(fcRoot);
					pVisitor.PreExecute(this);
					if (lvRoot._stdb2label != null)
					{
						lvRoot._stdb2label.Iterate(pVisitor);
					}
					lvRoot._stBegin.Iterate(pVisitor);
					if (lvRoot._ndAtomic != null)
					{
						lvRoot._ndAtomic.token1.Iterate(pVisitor);
						if (lvRoot._ndAtomic.token2 != null)
						{
							lvRoot._ndAtomic.token2.Iterate(pVisitor);
						}
					}
					{
						int ApplicationToolsLoopUpper0 = (SqlStatements.Count()) - 1;
						int i = 0;
						if (ApplicationToolsLoopUpper0 >= i)
						{
							ApplicationToolsLoopUpper0++;
							do
							{
								SqlStatements[i].Iterate(pVisitor);
								i++;
							} while (!(i == ApplicationToolsLoopUpper0));
						}
					}
					lvRoot._stEnd.Iterate(pVisitor);
					if (lvRoot._stlabelname != null)
					{
						lvRoot._stlabelname.Iterate(pVisitor);
					}
					if (_semicolon != null)
					{
						_semicolon.Iterate(pVisitor);
					}
					pVisitor.PostExecute(this);
				}
				catch (Exception E)
				{
					Exception vE = E;
					Exception E1 = new Exception(TLzComponent.ClassName(Borland.Delphi.Units.System.GetMetaClassOf(this) as MetaTDb2ProcedureCompoundStatement) + " Iterate");
					throw E1;
				}
				finally
				{
					pVisitor.Depth = pVisitor.Depth - 1;
				}
			}
		}
		/// <summary>
		/// Runs the class constructor of the db2sqlstatement unit before this type is used.
		/// </summary>
		static TDb2ProcedureCompoundStatement()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.db2sqlstatement).TypeHandle);
		}
		/// <summary>
		/// Class-reference object for this statement type. It records the type handle and the
		/// parent meta class, and __n44d8890f883820620ec58307 builds a new instance for a given
		/// vendor.
		/// </summary>
		[ComVisibleAttribute(false)]
		[CLSCompliant(false)]
		public class MetaTDb2ProcedureCompoundStatement : TCustomDb2Stmt.TCustomDb2StmtClass
		{
			public static MetaTDb2ProcedureCompoundStatement Instance = new MetaTDb2ProcedureCompoundStatement();
			
			public MetaTDb2ProcedureCompoundStatement()
			{
				FInstanceTypeHandle = typeof(TDb2ProcedureCompoundStatement).TypeHandle;
				FClassParent = TCustomDb2Stmt.TCustomDb2StmtClass.Instance;
			}
			
			public override object __n44d8890f883820620ec58307([System.Runtime.InteropServices.DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor)
			{
				return new TDb2ProcedureCompoundStatement(pDbVendor);
			}
			static MetaTDb2ProcedureCompoundStatement()
			{
				// Touching the meta class also forces TDb2ProcedureCompoundStatement's static
				// constructor to run.
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TDb2ProcedureCompoundStatement).TypeHandle);
			}
		}
	}
}
