/*
 * Models a DB2 REPEAT loop: an optional label, REPEAT, a body of statements, UNTIL with a search
 * condition, END and END REPEAT, an optional label name and an optional semicolon.
 * DoParseStatement turns the root node's statement list into child statements in FSqlStatements
 * and then parses the search condition as an expression. BuildSql, Iterate and TDb2RepeatStmtPP
 * walk the root tokens and children in the same order. p3_subnode lays out each child indented and
 * then the condition, and p3_linebreak starts UNTIL on a new line.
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
	internal class TDb2RepeatStmt : TCustomDb2Stmt
	{
		/// <summary>
		/// Body statements of the loop. The constructor creates the list with true, and Dispose
		/// empties it and then frees it.
		/// </summary>
		internal TLzStatementList FSqlStatements;
		
		protected internal override void BuildSql()
		{
			_TDb2RepeatStmt lvRoot;
			lvRoot = ((_TDb2RepeatStmt)(Root));
			if (lvRoot._stdb2label != null)
			{
				FSqlDesc = lvRoot._stdb2label.AsText + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars);
			}
			FSqlDesc += lvRoot._stRepeat.AsText;
			string lcRet = "";
			{
				// Joins the body statements with a line break between each pair and none after the
				// last. An empty body leaves lcRet empty.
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
			// The body starts on a new line, padded with IndentLen DmChars characters.
			FSqlDesc = lzbasetype.PPAddLinebreak(FSqlDesc) + Borland.Delphi.Units.System.StringOfChar(lzbasetype.DmChars, lzbasetype.gFmtOpt.IndentLen) + lzbasetype.AdjustPos(lcRet, lzbasetype.gFmtOpt.IndentLen);
			FSqlDesc = lzbasetype.PPAddLinebreak(FSqlDesc) + lvRoot._stUntil.AsText;
			// The condition follows one DmChars after UNTIL. AdjustPos receives GetPPLength of the
			// text so far plus one, which counts that separator. If GetPPLength returns 5,
			// AdjustPos gets 6.
			FSqlDesc += Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + lzbasetype.AdjustPos(lvRoot._ndSearchCondition.AsText, lzbasetype.GetPPLength(FSqlDesc) + 1);
			// END starts a new line, and END REPEAT's second token follows after one DmChars.
			FSqlDesc = lzbasetype.PPAddLinebreak(FSqlDesc) + lvRoot._stEnd.AsText;
			FSqlDesc += Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + lvRoot._stEndRepeat.AsText;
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
			// Empties the body list after the base reset.
			SqlStatements.Clear();
		}
		
		protected internal override void CreatePP()
		{
			if (fPP == null)
			{
				// The printer is created once and reused.
				fPP = new TDb2RepeatStmtPP(this);
			}
		}
		
		protected internal override void p3_subnode()
		{
			{
				int ApplicationToolsLoopUpper0 = (SqlStatements.Count()) - 1;
				int i = 0;
				if (ApplicationToolsLoopUpper0 >= i)
				{
					ApplicationToolsLoopUpper0++;
					do
					{
						// Each body statement is laid out with this statement as owner and
						// IndentLen as its indent. No blank-line option is applied here. The
						// search condition is laid out last, with no indent and with _stUntil
						// passed in.
						SqlStatements[i].ppv3(this, true, lzbasetype.gFmtOpt.IndentLen, 0, null, TLzOwnerLocation.elUnknown);
						i++;
					} while (!(i == ApplicationToolsLoopUpper0));
				}
			}
			((_TDb2RepeatStmt)Root)._ndSearchCondition.ppv3(this, false, 0, 0, ((_TDb2RepeatStmt)Root)._stUntil, TLzOwnerLocation.elUnknown);
		}
		
		/// <summary>
		/// Forces a line break before UNTIL in the layout.
		/// </summary>
		protected internal override void p3_linebreak()
		{
			((_TDb2RepeatStmt)Root)._stUntil.pp_linebreakbefore = 1;
			string t1 = ((_TDb2RepeatStmt)Root)._stEnd.AsPrettyText;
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
		public TDb2RepeatStmt([System.Runtime.InteropServices.DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor): base(pDbVendor)
		{
			SqlStatementType = TSqlStatementType.sstDb2RepeatStmt;
			// Sets the REPEAT type tag and creates the body list passed true.
			SqlStatements = new TLzStatementList(true);
		}
		
		public override void Dispose()
		{
			// The Disposed_ guard makes repeat calls do nothing.
			if (!Disposed_)
			{
				SqlStatements.Clear();
				SqlStatements.Free();
				base.Dispose();
				Disposed_ = true;
			}
		}
		
		public override int DoParseStatement(TCustomSqlStatement pSql)
		{
			int i;
			// The result becomes 0 only when the root is a REPEAT node; otherwise the base result
			// is returned. Body statements are converted first and the search condition is parsed
			// afterwards as a TLzCustomExpression owned by this statement. An exception in either
			// step is caught and not rethrown, leaving IsParsed true.
			i = base.DoParseStatement(pSql);
			if ((fcRoot != null) && fcRoot.Nodetype == TNodeTag.T_Db2RepeatStmt)
			{
				try
				{
					_TDb2RepeatStmt l_lvRoot;
					l_lvRoot = ((_TDb2RepeatStmt)(fcRoot));
					IsParsed = true;
					i = 0;
					{
						int ApplicationToolsLoopUpper4 = (l_lvRoot._lstStmt.Count()) - 1;
						int vi = 0;
						if (ApplicationToolsLoopUpper4 >= vi)
						{
							ApplicationToolsLoopUpper4++;
							do
							{
								ParseNodeToStmt(l_lvRoot._lstStmt[vi] as TLz_Node, SqlStatements);
								vi++;
							} while (!(vi == ApplicationToolsLoopUpper4));
						}
					}
					((TLzCustomExpression)l_lvRoot._ndSearchCondition).doParse(this, TLzOwnerLocation.eldb2unknown, true, null);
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
			// Visits parts in the same order BuildSql writes them. Depth is lowered in finally
			// even on failure. Any exception is replaced by one whose message is the class name
			// followed by " Iterate".
			if (pVisitor.ContinueVisiting)
			{
				pVisitor.Depth = pVisitor.Depth + 1;
				try
				{
					_TDb2RepeatStmt lvRoot;
					lvRoot = (_TDb2RepeatStmt)(fcRoot);
					pVisitor.PreExecute(this);
					if (lvRoot._stdb2label != null)
					{
						lvRoot._stdb2label.Iterate(pVisitor);
					}
					lvRoot._stRepeat.Iterate(pVisitor);
					{
						int ApplicationToolsLoopUpper2 = (SqlStatements.Count()) - 1;
						int i = 0;
						if (ApplicationToolsLoopUpper2 >= i)
						{
							ApplicationToolsLoopUpper2++;
							do
							{
								SqlStatements[i].Iterate(pVisitor);
								i++;
							} while (!(i == ApplicationToolsLoopUpper2));
						}
					}
					lvRoot._stUntil.Iterate(pVisitor);
					lvRoot._ndSearchCondition.Iterate(pVisitor);
					lvRoot._stEnd.Iterate(pVisitor);
					lvRoot._stEndRepeat.Iterate(pVisitor);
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
					Exception E1 = new Exception(TLzComponent.ClassName(Borland.Delphi.Units.System.GetMetaClassOf(this) as MetaTDb2RepeatStmt) + " Iterate");
					throw E1;
				}
				finally
				{
					pVisitor.Depth = pVisitor.Depth - 1;
				}
			}
		}
		static TDb2RepeatStmt()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.db2sqlstatement).TypeHandle);
		}
		/// <summary>
		/// Class-reference object for TDb2RepeatStmt. __n44d8890f883820620ec58307 creates an
		/// instance for a vendor.
		/// </summary>
		[ComVisibleAttribute(false)]
		[CLSCompliant(false)]
		public class MetaTDb2RepeatStmt : TCustomDb2Stmt.TCustomDb2StmtClass
		{
			public static MetaTDb2RepeatStmt Instance = new MetaTDb2RepeatStmt();
			
			public MetaTDb2RepeatStmt()
			{
				FInstanceTypeHandle = typeof(TDb2RepeatStmt).TypeHandle;
				FClassParent = TCustomDb2Stmt.TCustomDb2StmtClass.Instance;
			}
			
			public override object __n44d8890f883820620ec58307([System.Runtime.InteropServices.DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor)
			{
				return new TDb2RepeatStmt(pDbVendor);
			}
			static MetaTDb2RepeatStmt()
			{
				// Forces TDb2RepeatStmt's static constructor to run.
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TDb2RepeatStmt).TypeHandle);
			}
		}
	}
}
