/*
 * Represents a parsed DB2 WHILE loop and its body of nested statements. DoParseStatement parses
 * the search condition and turns each body node of the _TDb2WhileStmt root into a statement in
 * SqlStatements. BuildSql, the p3 steps, Iterate and the printer then all read that list together
 * with the root's tokens. The list is created in the constructor, emptied by clear and freed in
 * Dispose, and CreatePP attaches a TDb2WhileStmtPP on first use.
 */
using System;
using Borland.Delphi;
using Borland.Delphi.Units;
using gudusoft.gsqlparser;
using gudusoft.gsqlparser.Units;
using TLzComponent = gudusoft.gsqlparser.TLzComponent;
using TDbVendor = gudusoft.gsqlparser.TDbVendor;
using TLzStatementList = gudusoft.gsqlparser.TLzStatementList;
using TLzVisitorAbs = gudusoft.gsqlparser.TLzVisitorAbs;
using TSqlStatementType = gudusoft.gsqlparser.TSqlStatementType;


namespace gudusoft.gsqlparser {

[Borland.Delphi.TUnitName("gudusoft.gsqlparser.db2sqlstatement")]
	internal class TDb2WhileStmt : gudusoft.gsqlparser.TCustomDb2Stmt
	{
		/// <summary>
		/// The static constructor creates the single instance ipw and forces TDb2WhileStmt's static
		/// constructor to run. __n44d8890f883820620ec58307 returns a new loop statement for
		/// pDbVendor.
		/// </summary>
		[System.CLSCompliant(false)]
		[System.Runtime.InteropServices.ComVisible(false)]
		public  class aou : gudusoft.gsqlparser.TCustomDb2Stmt.TCustomDb2StmtClass
		{
			public static gudusoft.gsqlparser.TDb2WhileStmt.aou ipw;

			public  aou ()
			{
				FInstanceTypeHandle = typeof(TDb2WhileStmt).TypeHandle;
				FClassParent = TCustomDb2Stmt.TCustomDb2StmtClass.Instance;
			}

			static aou ()
			{
				ipw = new TDb2WhileStmt.aou();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TDb2WhileStmt).TypeHandle);
			}

			public override object __n44d8890f883820620ec58307 ([System.Runtime.InteropServices.DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor)
			{
				object instance = new TDb2WhileStmt(pDbVendor);
				return instance;
			}

		}

		/// <summary>
		/// Backing store for SqlStatements; it holds the body statements that are built during
		/// parsing.
		/// </summary>
		internal TLzStatementList FSqlStatements;

		/// <summary>
		/// Lays the loop out as an optional label, WHILE, the condition and DO on one line, then
		/// the body indented by IndentLen on the following lines, then END WHILE with an optional
		/// closing label and the semicolon.
		/// </summary>
		protected internal override void BuildSql ()
		{
			_TDb2WhileStmt root = (_TDb2WhileStmt)Root;

			if (root._stdb2label != null)
			{
				FSqlDesc = string.Concat(root._stdb2label.AsText, Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars));
			}
			FSqlDesc += root._stWhile.AsText;
			// The condition is placed at the width of the text so far plus one for the separator.
			// If GetPPLength gives 5 for "WHILE", AdjustPos receives 6.
			FSqlDesc = string.Concat(FSqlDesc, Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars), gudusoft.gsqlparser.Units.lzbasetype.AdjustPos(root._ndSearchCondition.AsText, gudusoft.gsqlparser.Units.lzbasetype.GetPPLength(FSqlDesc) + 1));
			FSqlDesc = string.Concat(FSqlDesc, Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars), root._stDo.AsText);
			string body = "";
			int start = 0;
			// Body statements are joined with a line break after each one except the last. With 3
			// statements, breaks follow indexes 0 and 1 only.
			int end = SqlStatements.Count() - 1;
			int index = start;
			if (end >= index)
			{
				end++;
				do
				{
					body += SqlStatements[index].AsText;
					if (index != SqlStatements.Count() - 1)
					{
						body = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(body);
					}
					index++;
				} while (index != end);
			}
			// The body starts on a new line after IndentLen DmChars, and AdjustPos receives the
			// same IndentLen for the body's later lines.
			FSqlDesc = string.Concat(gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(FSqlDesc), Borland.Delphi.Units.System.StringOfChar(gudusoft.gsqlparser.Units.lzbasetype.DmChars, gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.IndentLen), gudusoft.gsqlparser.Units.lzbasetype.AdjustPos(body, gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.IndentLen));
			FSqlDesc = string.Concat(gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(FSqlDesc), root._stEnd.AsText);
			FSqlDesc = string.Concat(FSqlDesc, Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars), root._stEndWhile.AsText);
			if (root._stlabelname != null)
			{
				FSqlDesc = string.Concat(FSqlDesc, Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars), root._stlabelname.AsText);
			}
			if (_semicolon != null)
			{
				FSqlDesc += _semicolon.AsText;
			}
		}

		protected internal override void clear ()
		{
			base.clear();
			// Empties the body list after the base reset; the list object itself is kept.
			SqlStatements.Clear();
		}

		protected internal override void CreatePP ()
		{
			if (fPP == null)
			{
				fPP = new TDb2WhileStmtPP(this);
			}
		}

		/// <summary>
		/// Prepares the children for formatting. The condition is tied to the _stWhile token, and
		/// each body statement is given IndentLen, which matches the indent BuildSql writes.
		/// </summary>
		protected internal override void p3_subnode ()
		{
			_TDb2WhileStmt root = (_TDb2WhileStmt)Root;
			root._ndSearchCondition.ppv3(this, false, 0, 0, root._stWhile, TLzOwnerLocation.elUnknown);
			int start = 0;
			int end = SqlStatements.Count() - 1;
			int index = start;
			if (end >= index)
			{
				end++;
				do
				{
					SqlStatements[index].ppv3(this, true, gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.IndentLen, 0, null, TLzOwnerLocation.elUnknown);
					index++;
				} while (index != end);
			}
		}

		/// <summary>
		/// Forces a line break before END. When InsertBlankLineInBatchSqls is on, it sets
		/// pp_linebreakafter to 2 on the end token of every body statement except the last, but
		/// only where the value is still 0. With 3 statements, only indexes 0 and 1 can change.
		/// </summary>
		protected internal override void p3_linebreak ()
		{
			((_TDb2WhileStmt)Root)._stEnd.pp_linebreakbefore = 1;
			int start = 0;
			int end = SqlStatements.Count() - 1;
			int index = start;
			if (end >= index)
			{
				end++;
				do
				{
					if (index != SqlStatements.Count() - 1 && gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.InsertBlankLineInBatchSqls)
					{
						if (SqlStatements[index].EndToken.pp_linebreakafter == 0)
						{
							SqlStatements[index].EndToken.pp_linebreakafter = 2;
						}
					}
					index++;
				} while (index != end);
			}
		}

		[System.ComponentModel.Browsable(false)]
		public TLzStatementList SqlStatements
		{
			get
			{
				TLzStatementList result = FSqlStatements;
				return result;
			}
			set
			{
				FSqlStatements = value;
			}
		}

		/// <summary>
		/// The body list is created here and released in Dispose, so each instance owns one list.
		/// </summary>
		public  TDb2WhileStmt ([System.Runtime.InteropServices.DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor) : base(pDbVendor)
		{
			SqlStatementType = TSqlStatementType.sstDb2WhileStmt;
			SqlStatements = new TLzStatementList(true);
		}

		public override void Dispose ()
		{
			// Disposed_ stops a second call from clearing and freeing the body list again.
			if (!Disposed_)
			{
				SqlStatements.Clear();
				SqlStatements.Free();
				base.Dispose();
				Disposed_ = true;
			}
		}

		public override int DoParseStatement (TCustomSqlStatement pSql)
		{
			int result = base.DoParseStatement(pSql);
			// Does this work only when the root node carries the T_Db2WhileStmt tag; otherwise the
			// base result is returned unchanged.
			if (fcRoot != null && fcRoot.Nodetype == TNodeTag.T_Db2WhileStmt)
			{
				try
				{
					_TDb2WhileStmt root = (_TDb2WhileStmt)fcRoot;
					// IsParsed and a result of 0 are set before the condition and body are parsed.
					// Because the catch below absorbs any exception, a failure part way through
					// still reports success, with SqlStatements only partly filled.
					IsParsed = true;
					result = 0;
					((TLzCustomExpression)root._ndSearchCondition).doParse(this, TLzOwnerLocation.eldb2unknown, true, null);
					int start = 0;
					int end = root._lstStmt.Count() - 1;
					int index = start;
					if (end >= index)
					{
						end++;
						do
						{
							// Each body node is cast to TLz_Node and passed to ParseNodeToStmt
							// with SqlStatements as the target list.
							ParseNodeToStmt(root._lstStmt[index] as TLz_Node, SqlStatements);
							index++;
						} while (index != end);
					}
				}
				catch (System.Exception exception)
				{
					Borland.Delphi.Units.System.CurrentException = exception;
					Borland.Delphi.Units.System.CurrentException = null;
				}
			}
			return result;
		}

		public override void Iterate (TLzVisitorAbs pVisitor)
		{
			// Visits the label, WHILE, the condition, DO, each body statement, END, END WHILE, the
			// closing label and the semicolon in source order. Depth is restored in the finally
			// block even when a child throws.
			if (pVisitor.ContinueVisiting)
			{
				pVisitor.Depth = pVisitor.Depth + 1;
				try
				{
					{
						try
						{
							_TDb2WhileStmt root = (_TDb2WhileStmt)fcRoot;
							pVisitor.PreExecute(this);
							if (root._stdb2label != null)
							{
								root._stdb2label.Iterate(pVisitor);
							}
							root._stWhile.Iterate(pVisitor);
							root._ndSearchCondition.Iterate(pVisitor);
							root._stDo.Iterate(pVisitor);
							int start = 0;
							int end = SqlStatements.Count() - 1;
							int index = start;
							if (end >= index)
							{
								end++;
								do
								{
									SqlStatements[index].Iterate(pVisitor);
									index++;
								} while (index != end);
							}
							root._stEnd.Iterate(pVisitor);
							root._stEndWhile.Iterate(pVisitor);
							if (root._stlabelname != null)
							{
								root._stlabelname.Iterate(pVisitor);
							}
							if (_semicolon != null)
							{
								_semicolon.Iterate(pVisitor);
							}
							pVisitor.PostExecute(this);
						}
						catch (System.Exception exception)
						{
							// Any failure is replaced by a new exception whose message is the
							// class name followed by " Iterate".
							Borland.Delphi.Units.System.CurrentException = exception;
							Borland.Delphi.Units.System.CurrentException = null;
							throw new System.Exception(string.Concat(TLzComponent.ClassName(Borland.Delphi.Units.System.GetMetaClassOf(this) as TDb2WhileStmt.aou), " Iterate"));
						}
					}
				}
				finally
				{
					pVisitor.Depth = pVisitor.Depth - 1;
				}
			}
		}

		/// <summary>
		/// Forces the static constructor of the db2sqlstatement unit to run before this class is
		/// used.
		/// </summary>
		static TDb2WhileStmt ()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.db2sqlstatement).TypeHandle);
		}

	}

}
