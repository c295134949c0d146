/*
 * Turns parsed MySQL IF, LOOP and REPEAT statements back into SQL text, both as plain text and as
 * formatted (pretty) text. The statement classes keep their nested body statements in lists that
 * DoParseStatement fills from the parse tree root. BuildSql, the pretty-print classes and Iterate
 * then walk the root's keyword tokens and those lists in source order. Each statement class
 * creates its pretty-printer on demand through CreatePP, and each printer reads its owner's lists
 * and root. Every class also has an installer that records its type and parent class info and
 * creates new instances.
 */
using System;

namespace gudusoft.gsqlparser
{
	using gudusoft.gsqlparser.Units;

	/// <summary>
	/// Pretty-printer for TMySQLIfStmt. It builds formatted text from the owner's root tokens and
	/// its thenStmt and elseStmt lists.
	/// </summary>
	[Borland.Delphi.TUnitName("gudusoft.gsqlparser.mysqlconcretepp")]
	class TMySQLIfStmtPP : TCustomPP
	{
		/// <summary>
		/// Registration class: the static instance is built once, and its constructor records this
		/// type's handle and links to the parent installer's class info.
		/// </summary>
		[System.CLSCompliant(false)]
		[System.Runtime.InteropServices.ComVisible(false)]
		new public class installer : TCustomPP.installer
		{
			new static public installer instance = new installer();
			public installer()
			{
				RuntimeTypeHandle type = typeof(TMySQLIfStmtPP).TypeHandle;
				FInstanceTypeHandle = type;
				FClassParent = TCustomPP.installer.classInfo;
			}
			/// <summary>
			/// Forces the static constructor of TMySQLIfStmtPP to run before the installer is used.
			/// </summary>
			static installer()
			{
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TMySQLIfStmtPP).TypeHandle);
			}
			override public object _NewInstance(TLzComponent AOwner)
			{
				TMySQLIfStmtPP result = new TMySQLIfStmtPP(AOwner);
				return result;
			}
		}

		/// <summary>
		/// Builds the text as IF, condition, THEN and the then-statements, then any ELSEIF
		/// branches, an optional ELSE part, and END ENDIF with an optional semicolon. Pieces on the
		/// same line are joined with DmChars, and pieces on new lines are joined with
		/// PPAddLinebreak.
		/// </summary>
		protected internal override String GetAsPrettyText()
		{
			{
				String result;
				// A wrong owner type gives back a message string instead of throwing, so callers
				// always receive text.
				if (!(Owner is TMySQLIfStmt))
					result = "Owner class should be TMySQLFetchCursor, error classtype:"
					  + TLzComponent.ClassName(Owner.ClassType() as TLzComponent.installer);
				else
				{
					TMySQLIfStmt ifstmt = (TMySQLIfStmt)Owner;
					ifstmt.InPrettyPrint = true;
					result = "";
					_TMySQLIfStmt Root = ifstmt.Root as _TMySQLIfStmt;
					ifstmt.InPrettyPrint = true;
					// Each later piece goes through AdjustPos, which is given GetPPLength of the
					// text so far plus one. For example, if the text so far has length 2, the
					// condition is adjusted to position 3, just after the keyword and separator.
					result = Root._stIf.AsPrettyText;
					//condition
					result = result + lzbasetype.DmChars + (lzbasetype.AdjustPos(Root._ndCondition.AsPrettyText, lzbasetype.GetPPLength(result) + 1));
					//then
					result = result + lzbasetype.DmChars + (Root._stThen.AsPrettyText);
					//stmt
					String tmp = "";
					String s;
					{
						int i = 0;
						// Joins the then-statements with a line break between each pair but not
						// after the last. Three statements give two breaks. With none, stop is -1,
						// the body never runs, and tmp stays empty.
						for (System.Int32 stop = ifstmt.thenStmt.Count() - 1; (i <= stop); i++)
						{
							tmp = tmp + ifstmt.thenStmt[i].AsPrettyText;
							if (i != ifstmt.thenStmt.Count() - 1)
								tmp = lzbasetype.PPAddLinebreak(tmp);
						}
					}
					result = result + lzbasetype.DmChars + (lzbasetype.AdjustPos(tmp, lzbasetype.GetPPLength(result) + 1));
					//elseif
					tmp = "";
					// ELSEIF branches are printed only when the root has a list. Each branch
					// prints its keyword, its condition and THEN on one line, followed by its
					// statements aligned after them.
					if (Root._lstElseIf != null)
					{
						int i = 0;
						for (System.Int32 stop = Root._lstElseIf.Count() - 1; (i <= stop); i++)
						{
							_TMySQLElseIf elseif = Root._lstElseIf[i] as _TMySQLElseIf;
							tmp = tmp + elseif._stElseIf.AsPrettyText;
							//condition
							tmp = tmp + lzbasetype.DmChars + lzbasetype.AdjustPos(elseif._ndCondition.AsPrettyText, lzbasetype.GetPPLength(tmp) + 1);
							tmp = tmp + lzbasetype.DmChars + elseif._stThen.AsPrettyText;
							s = "";
							{
								int j = 0;
								for (System.Int32 stop1 = elseif.sqlstmt.Count() - 1; (j <= stop1); j++)
								{
									s = s + elseif.sqlstmt[j].AsPrettyText;
									if (j != elseif.sqlstmt.Count() - 1)
										s = lzbasetype.PPAddLinebreak(s);
								}
							}
							tmp = tmp + lzbasetype.DmChars + lzbasetype.AdjustPos(s, lzbasetype.GetPPLength(tmp) + 1);
							// Branches are separated by line breaks, with none after the final
							// branch.
							if (i != Root._lstElseIf.Count() - 1)
								tmp = lzbasetype.PPAddLinebreak(tmp);
						}
					}
					// The branch block starts on a new line, prefixed by two DmChars and adjusted
					// to position 2.
					result = lzbasetype.PPAddLinebreak(result) + Borland.Delphi.Units.System.StringOfChar(lzbasetype.DmChars, 2) + lzbasetype.AdjustPos(tmp, 2);
					//else
					tmp = "";
					// The ELSE part appears only when the root has an else node. Its keyword comes
					// from that node's token1, and the else-statements are joined in the same way
					// as the then-statements.
					if (Root._ndElseStmt != null)
					{
						tmp = Root._ndElseStmt.token1.AsPrettyText;
						s = "";
						{
							int i = 0;
							for (System.Int32 stop = ifstmt.elseStmt.Count() - 1; (i <= stop); i++)
							{
								s = s + ifstmt.elseStmt[i].AsPrettyText;
								if (i != ifstmt.elseStmt.Count() - 1)
									s = lzbasetype.PPAddLinebreak(s);
							}
							tmp = tmp + lzbasetype.DmChars + lzbasetype.AdjustPos(s, lzbasetype.GetPPLength(tmp) + 1);
						}
						result = lzbasetype.PPAddLinebreak(result) + Borland.Delphi.Units.System.StringOfChar(lzbasetype.DmChars, 2) + lzbasetype.AdjustPos(tmp, 2);
					}
					// END starts a new line, and ENDIF follows on the same line after DmChars.
					result = lzbasetype.PPAddLinebreak(result) + Root._stEnd.AsPrettyText;
					result = result + lzbasetype.DmChars + Root._stEndif.AsPrettyText;
					// The semicolon is appended directly, with no separator, when the statement
					// has one.
					if (ifstmt._semicolon != null)
						result = result + ifstmt._semicolon.AsPrettyText;
					// Clears the flag that was set at the start of printing.
					ifstmt.InPrettyPrint = false;
				}
				return result;
			}
		}

		/// <summary>
		/// Ensures the mysqlconcretepp unit's static setup has run before this class is used.
		/// </summary>
		static TMySQLIfStmtPP()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.mysqlconcretepp).TypeHandle);
		}

		public TMySQLIfStmtPP(TLzComponent AOwner)
			: base(AOwner)
		{
			return;
		}

	}

	/// <summary>
	/// MySQL LOOP statement, with an optional start label, a body list, END LOOP and an optional
	/// end label.
	/// </summary>
	[Borland.Delphi.TUnitName("gudusoft.gsqlparser.mysqlsqlstatement")]
	class TMySQLLoopStmt : TCustomMySQLStmt
	{
		/// <summary>
		/// Registration class whose _NewInstance creates a TMySQLLoopStmt for the given vendor.
		/// </summary>
		[System.CLSCompliant(false)]
		[System.Runtime.InteropServices.ComVisible(false)]
		new public class installer : TCustomMySQLStmt.installer
		{
			new static public installer instance = new installer();
			public installer()
			{
				RuntimeTypeHandle type = typeof(TMySQLLoopStmt).TypeHandle;
				FInstanceTypeHandle = type;
				FClassParent = TCustomMySQLStmt.installer.classInfo;
			}
			static installer()
			{
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TMySQLLoopStmt).TypeHandle);
			}
			override public object _NewInstance([System.Runtime.InteropServices.DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor)
			{
				TMySQLLoopStmt result = new TMySQLLoopStmt(pDbVendor);
				return result;
			}
		}

		/// <summary>
		/// Body statements of the loop. The constructor creates the list, DoParseStatement fills
		/// it, and Dispose frees it.
		/// </summary>
		public TLzStatementList LoopStmt;

		/// <summary>
		/// Builds the plain SQL text into FSqlDesc using the same layout as the pretty-printer, but
		/// with AsText. The layout is: label and LOOP, the body on new lines after two DmChars,
		/// then END LOOP, an optional label and a semicolon.
		/// </summary>
		protected internal override void BuildSql()
		{
			_TMySQLLoopStmt Root = this.Root as _TMySQLLoopStmt;
			// Without a start label, FSqlDesc is not reset here, so LOOP is appended to its
			// existing value.
			if (Root._stStartLabel != null)
				FSqlDesc = Root._stStartLabel.AsText + lzbasetype.DmChars;
			FSqlDesc = FSqlDesc + Root._stLoop.AsText;
			String tmp = "";
			int i = 0;
			for (System.Int32 stop = LoopStmt.Count() - 1; (i <= stop); i++)
			{
				tmp = tmp + LoopStmt[i].AsText;
				if (i != LoopStmt.Count() - 1)
					tmp = lzbasetype.PPAddLinebreak(tmp);
			}
			// The whole body block is adjusted to position 2, matching the two DmChars put in
			// front of it.
			FSqlDesc = lzbasetype.PPAddLinebreak(FSqlDesc) + Borland.Delphi.Units.System.StringOfChar(lzbasetype.DmChars, 2) + lzbasetype.AdjustPos(tmp, 2);
			FSqlDesc = lzbasetype.PPAddLinebreak(FSqlDesc) + lzbasetype.DmChars + Root._stEnd.AsText;
			FSqlDesc = FSqlDesc + lzbasetype.DmChars + Root._stEndLoop.AsText;
			if (Root._stEndLabel != null)
				FSqlDesc = FSqlDesc + lzbasetype.DmChars + Root._stEndLabel.AsText;
			if (_semicolon != null)
				FSqlDesc = FSqlDesc + _semicolon.AsText;
		}

		protected internal override void clear()
		{
			base.clear();
		}

		/// <summary>
		/// Creates the pretty-printer once. Later calls keep the existing one.
		/// </summary>
		protected internal override void CreatePP()
		{
			if (fPP == null)
				fPP = new TMySQLLoopStmtPP(this);
		}

		/// <summary>
		/// Runs the formatting pass on each body statement with this statement as the parent and
		/// gFmtOpt.IndentLen as the indent.
		/// </summary>
		protected internal override void p3_subnode()
		{
			int i = 0;
			for (System.Int32 stop = LoopStmt.Count() - 1; (i <= stop); i++)
			{
				LoopStmt[i].ppv3((TLz_Node)this, true, lzbasetype.gFmtOpt.IndentLen, 0, null, TLzOwnerLocation.elUnknown);
			}
		}

		/// <summary>
		/// Asks for a line break after the start label, if there is one, and before END, so the
		/// body sits on its own lines.
		/// </summary>
		protected internal override void p3_linebreak()
		{
			_TMySQLLoopStmt Root = this.Root as _TMySQLLoopStmt;
			if (Root._stStartLabel != null)
				Root._stStartLabel.pp_linebreakafter = 1;
			Root._stEnd.pp_linebreakbefore = 1;
		}

		static TMySQLLoopStmt()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.mysqlsqlstatement).TypeHandle);
		}

		public TMySQLLoopStmt([System.Runtime.InteropServices.DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor)
			: base(pDbVendor)
		{

			// Sets the statement type and creates an empty body list.
			SqlStatementType = TSqlStatementType.sstMySQLLoopStmt;
			LoopStmt = new TLzStatementList(true);
		}

		/// <summary>
		/// The Disposed_ flag makes later calls do nothing, so the list is freed only once.
		/// </summary>
		public override void Dispose()
		{
			if (!Disposed_)
			{
				LoopStmt.Free();
				base.Dispose();
				Disposed_ = true;
			}
		}

		/// <summary>
		/// Calls the base parse first. Only when the root is a loop node does it turn each root
		/// statement node into a statement in LoopStmt.
		/// </summary>
		public override int DoParseStatement(TCustomSqlStatement pSql)
		{
			int result = base.DoParseStatement(pSql);
			if ((fcRoot != null) && (fcRoot.Nodetype == TNodeTag.T_MySQLLoopStmt))
			{
				try
				{
					// Clears the list first so that parsing again does not keep statements from an
					// earlier parse.
					LoopStmt.Clear();
					_TMySQLLoopStmt Root = fcRoot as _TMySQLLoopStmt;
					int i = 0;
					for (System.Int32 stop = Root._lstStmt.Count() - 1; (i <= stop); i++)
					{
						ParseNodeToStmt(Root._lstStmt[i] as TLz_Node, LoopStmt);
					}
					// Success sets IsParsed and returns 0. If an exception is thrown here, the
					// result from the base parse is returned instead.
					IsParsed = true;
					result = 0;
				}
				catch (Exception)
				{
				}
			}
			return result;
		}

		/// <summary>
		/// Visits this statement, then its tokens and body statements in source order, between
		/// PreExecute and PostExecute. Nothing is visited once ContinueVisiting is false.
		/// </summary>
		public override void Iterate(TLzVisitorAbs pVisitor)
		{
			if (pVisitor.ContinueVisiting)
			{
				// Depth is raised for the children, and the finally block lowers it again even if
				// the walk throws.
				pVisitor.Depth = pVisitor.Depth + 1;
				try
				{
					{
						try
						{
							_TMySQLLoopStmt Root = fcRoot as _TMySQLLoopStmt;
							pVisitor.PreExecute(this);
							if (Root._stStartLabel != null)
								Root._stStartLabel.Iterate(pVisitor);
							Root._stLoop.Iterate(pVisitor);
							int i = 0;
							for (System.Int32 stop = LoopStmt.Count() - 1; (i <= stop); i++)
							{
								LoopStmt[i].Iterate(pVisitor);
							}
							Root._stEnd.Iterate(pVisitor);
							Root._stEndLoop.Iterate(pVisitor);
							if (Root._stEndLabel != null)
								Root._stEndLabel.Iterate(pVisitor);
							if (_semicolon != null)
								_semicolon.Iterate(pVisitor);
							pVisitor.PostExecute(this);
						}
						catch (Exception)
						{
						}
					}
				}
				finally
				{
					pVisitor.Depth = pVisitor.Depth - 1;
				}
			}
		}

	}

	/// <summary>
	/// Pretty-printer for TMySQLLoopStmt. It uses the same layout as BuildSql, but with
	/// AsPrettyText.
	/// </summary>
	[Borland.Delphi.TUnitName("gudusoft.gsqlparser.mysqlconcretepp")]
	class TMySQLLoopStmtPP : TCustomPP
	{
		/// <summary>
		/// Registration class whose _NewInstance creates a TMySQLLoopStmtPP for the given owner.
		/// </summary>
		[System.Runtime.InteropServices.ComVisible(false)]
		[System.CLSCompliant(false)]
		new public class installer : TCustomPP.installer
		{
			new static public installer instance = new installer();
			public installer()
			{
				RuntimeTypeHandle type = typeof(TMySQLLoopStmtPP).TypeHandle;
				FInstanceTypeHandle = type;
				FClassParent = TCustomPP.installer.classInfo;
			}
			static installer()
			{
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TMySQLLoopStmtPP).TypeHandle);
			}
			override public object _NewInstance(TLzComponent AOwner)
			{
				TMySQLLoopStmtPP result = new TMySQLLoopStmtPP(AOwner);
				return result;
			}
		}

		/// <summary>
		/// Returns a message for a wrong owner type. Otherwise it builds the label, LOOP, the body,
		/// END LOOP, the optional end label and the semicolon, with InPrettyPrint set while it
		/// works.
		/// </summary>
		protected internal override String GetAsPrettyText()
		{
			{
				String result;
				if (!(Owner is TMySQLLoopStmt))
					result = "Owner class should be TMySQLFetchCursor, error classtype:"
					  + TLzComponent.ClassName(Owner.ClassType() as TLzComponent.installer);
				else
				{
					TMySQLLoopStmt ifstmt = (TMySQLLoopStmt)Owner;
					ifstmt.InPrettyPrint = true;
					result = "";
					_TMySQLLoopStmt Root = ifstmt.Root as _TMySQLLoopStmt;
					ifstmt.InPrettyPrint = true;
					if (Root._stStartLabel != null)
						result = Root._stStartLabel.AsPrettyText + lzbasetype.DmChars;
					result = result + Root._stLoop.AsPrettyText;
					String tmp = "";
					int i = 0;
					// Adds a line break between body statements but not after the last one. An
					// empty body leaves tmp empty.
					for (System.Int32 stop = ifstmt.LoopStmt.Count() - 1; (i <= stop); i++)
					{
						tmp = tmp + ifstmt.LoopStmt[i].AsPrettyText;
						if (i != ifstmt.LoopStmt.Count() - 1)
							tmp = lzbasetype.PPAddLinebreak(tmp);
					}
					result = lzbasetype.PPAddLinebreak(result) + Borland.Delphi.Units.System.StringOfChar(lzbasetype.DmChars, 2) + (lzbasetype.AdjustPos(tmp, 2));
					// END goes on a new line after DmChars, and LOOP, the end label and the
					// semicolon follow on that same line.
					result = lzbasetype.PPAddLinebreak(result) + lzbasetype.DmChars + Root._stEnd.AsPrettyText;
					result = result + lzbasetype.DmChars + Root._stEndLoop.AsPrettyText;
					if (Root._stEndLabel != null)
						result = result + lzbasetype.DmChars + Root._stEndLabel.AsPrettyText;
					if (ifstmt._semicolon != null)
						result = result + ifstmt._semicolon.AsPrettyText;
					ifstmt.InPrettyPrint = false;
				}
				return result;
			}
		}

		/// <summary>
		/// Ensures the mysqlconcretepp unit's static setup has run before this class is used.
		/// </summary>
		static TMySQLLoopStmtPP()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.mysqlconcretepp).TypeHandle);
		}

		public TMySQLLoopStmtPP(TLzComponent AOwner)
			: base(AOwner)
		{
			return;
		}

	}

	/// <summary>
	/// MySQL REPEAT statement, with an optional start label, a body, UNTIL with an expression, END
	/// REPEAT and an optional end label.
	/// </summary>
	[Borland.Delphi.TUnitName("gudusoft.gsqlparser.mysqlsqlstatement")]
	class TMySQLRepeatStmt : TCustomMySQLStmt
	{
		/// <summary>
		/// Registration class whose _NewInstance creates a TMySQLRepeatStmt for the given vendor.
		/// </summary>
		[System.CLSCompliant(false)]
		[System.Runtime.InteropServices.ComVisible(false)]
		new public class installer : TCustomMySQLStmt.installer
		{
			new static public installer instance = new installer();
			public installer()
			{
				RuntimeTypeHandle type = typeof(TMySQLRepeatStmt).TypeHandle;
				FInstanceTypeHandle = type;
				FClassParent = TCustomMySQLStmt.installer.classInfo;
			}
			static installer()
			{
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TMySQLRepeatStmt).TypeHandle);
			}
			override public object _NewInstance([System.Runtime.InteropServices.DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor)
			{
				TMySQLRepeatStmt result = new TMySQLRepeatStmt(pDbVendor);
				return result;
			}
		}

		/// <summary>
		/// Body statements between REPEAT and UNTIL. The constructor creates the list,
		/// DoParseStatement fills it, and Dispose frees it.
		/// </summary>
		public TLzStatementList RepeatStmt;

		/// <summary>
		/// Builds FSqlDesc in the same order as the pretty-printer, using AsText. As in the loop
		/// statement, FSqlDesc is reset only when a start label exists.
		/// </summary>
		protected internal override void BuildSql()
		{
			_TMySQLRepeatStmt Root = this.Root as _TMySQLRepeatStmt;
			if (Root._stStartLabel != null)
				FSqlDesc = Root._stStartLabel.AsText + lzbasetype.DmChars;
			FSqlDesc = FSqlDesc + Root._stRepeat.AsText;
			//stmts
			String tmp = "";
			int i = 0;
			for (System.Int32 stop = RepeatStmt.Count() - 1; (i <= stop); i++)
			{
				tmp = tmp + RepeatStmt[i].AsText;
				if (i != RepeatStmt.Count() - 1)
					tmp = lzbasetype.PPAddLinebreak(tmp);
			}
			FSqlDesc = lzbasetype.PPAddLinebreak(FSqlDesc) + Borland.Delphi.Units.System.StringOfChar(lzbasetype.DmChars, 2) + lzbasetype.AdjustPos(tmp, 2);
			//until
			FSqlDesc = lzbasetype.PPAddLinebreak(FSqlDesc) + Root._stUntil.AsText;
			// The UNTIL expression is adjusted to GetPPLength of the text so far plus one. For
			// example, a line of length 5 puts the expression at position 6.
			FSqlDesc = FSqlDesc + lzbasetype.DmChars + lzbasetype.AdjustPos(Root._ndExpr.AsText, lzbasetype.GetPPLength(FSqlDesc) + 1);
			//end
			FSqlDesc = lzbasetype.PPAddLinebreak(FSqlDesc) + Root._stEnd.AsText;
			FSqlDesc = FSqlDesc + lzbasetype.DmChars + Root._stEndRepeat.AsText;
			if (Root._stEndLabel != null)
				FSqlDesc = FSqlDesc + lzbasetype.DmChars + Root._stEndLabel.AsText;
			if (_semicolon != null)
				FSqlDesc = FSqlDesc + _semicolon.AsText;
		}

		protected internal override void clear()
		{
			base.clear();
		}

		/// <summary>
		/// Creates the pretty-printer once. Later calls keep the existing one.
		/// </summary>
		protected internal override void CreatePP()
		{
			if (fPP == null)
				fPP = new TMySQLRepeatStmtPP(this);
		}

		/// <summary>
		/// Formats the body statements with the configured indent. It then formats the UNTIL
		/// expression with no indent, passing _stUntil where the body statements pass null.
		/// </summary>
		protected internal override void p3_subnode()
		{
			_TMySQLRepeatStmt Root = this.Root as _TMySQLRepeatStmt;
			int i = 0;
			for (System.Int32 stop = RepeatStmt.Count() - 1; (i <= stop); i++)
			{
				RepeatStmt[i].ppv3((TLz_Node)this, true, lzbasetype.gFmtOpt.IndentLen, 0, null, TLzOwnerLocation.elUnknown);
			}
			Root._ndExpr.ppv3((TLz_Node)this, false, 0, 0, Root._stUntil, TLzOwnerLocation.elUnknown);
		}

		/// <summary>
		/// Asks for line breaks before UNTIL and END, and after the start label if there is one.
		/// </summary>
		protected internal override void p3_linebreak()
		{
			_TMySQLRepeatStmt Root = this.Root as _TMySQLRepeatStmt;
			if (Root._stStartLabel != null)
				Root._stStartLabel.pp_linebreakafter = 1;
			Root._stUntil.pp_linebreakbefore = 1;
			Root._stEnd.pp_linebreakbefore = 1;
		}

		static TMySQLRepeatStmt()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.mysqlsqlstatement).TypeHandle);
		}

		/// <summary>
		/// Sets the statement type and creates an empty body list.
		/// </summary>
		public TMySQLRepeatStmt([System.Runtime.InteropServices.DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor)
			: base(pDbVendor)
		{

			SqlStatementType = TSqlStatementType.sstMySQLRepeatStmt;
			RepeatStmt = new TLzStatementList(true);
		}

		/// <summary>
		/// Frees the body list only on the first call.
		/// </summary>
		public override void Dispose()
		{
			if (!Disposed_)
			{
				RepeatStmt.Free();
				base.Dispose();
				Disposed_ = true;
			}
		}

		/// <summary>
		/// Like the loop version, it fills RepeatStmt from the root's statement nodes, and it also
		/// parses the UNTIL expression. An exception anywhere in this block leaves IsParsed
		/// unchanged and returns the base result.
		/// </summary>
		public override int DoParseStatement(TCustomSqlStatement pSql)
		{
			int result = base.DoParseStatement(pSql);
			if ((fcRoot != null) && (fcRoot.Nodetype == TNodeTag.T_MySQLRepeatStmt))
			{
				try
				{
					RepeatStmt.Clear();
					_TMySQLRepeatStmt Root = fcRoot as _TMySQLRepeatStmt;
					int i = 0;
					for (System.Int32 stop = Root._lstStmt.Count() - 1; (i <= stop); i++)
					{
						ParseNodeToStmt(Root._lstStmt[i] as TLz_Node, RepeatStmt);
					}
					(Root._ndExpr as TLzCustomExpression).doParse(this, TLzOwnerLocation.elmysqlunknown, true, null);
					IsParsed = true;
					result = 0;
				}
				catch (Exception)
				{
				}
			}
			return result;
		}

		/// <summary>
		/// Visits the label, REPEAT, the body, UNTIL, the expression, END REPEAT, the end label and
		/// the semicolon, in that order, between PreExecute and PostExecute. Depth is restored in
		/// the finally block.
		/// </summary>
		public override void Iterate(TLzVisitorAbs pVisitor)
		{
			if (pVisitor.ContinueVisiting)
			{
				pVisitor.Depth = pVisitor.Depth + 1;
				try
				{
					{
						try
						{
							_TMySQLRepeatStmt Root = fcRoot as _TMySQLRepeatStmt;
							pVisitor.PreExecute(this);
							if (Root._stStartLabel != null)
								Root._stStartLabel.Iterate(pVisitor);
							Root._stRepeat.Iterate(pVisitor);
							int i = 0;
							for (System.Int32 stop = RepeatStmt.Count() - 1; (i <= stop); i++)
							{
								RepeatStmt[i].Iterate(pVisitor);
							}
							Root._stUntil.Iterate(pVisitor);
							Root._ndExpr.Iterate(pVisitor);
							Root._stEnd.Iterate(pVisitor);
							Root._stEndRepeat.Iterate(pVisitor);
							if (Root._stEndLabel != null)
								Root._stEndLabel.Iterate(pVisitor);
							if (_semicolon != null)
								_semicolon.Iterate(pVisitor);
							pVisitor.PostExecute(this);
						}
						catch (Exception)
						{
						}
					}
				}
				finally
				{
					pVisitor.Depth = pVisitor.Depth - 1;
				}
			}
		}

	}

	/// <summary>
	/// Pretty-printer for TMySQLRepeatStmt.
	/// </summary>
	[Borland.Delphi.TUnitName("gudusoft.gsqlparser.mysqlconcretepp")]
	class TMySQLRepeatStmtPP : TCustomPP
	{
		/// <summary>
		/// Registration class whose _NewInstance creates a TMySQLRepeatStmtPP for the given owner.
		/// </summary>
		[System.Runtime.InteropServices.ComVisible(false)]
		[System.CLSCompliant(false)]
		new public class installer : TCustomPP.installer
		{
			new static public installer instance = new installer();
			public installer()
			{
				RuntimeTypeHandle type = typeof(TMySQLRepeatStmtPP).TypeHandle;
				FInstanceTypeHandle = type;
				FClassParent = TCustomPP.installer.classInfo;
			}
			static installer()
			{
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TMySQLRepeatStmtPP).TypeHandle);
			}
			override public object _NewInstance(TLzComponent AOwner)
			{
				TMySQLRepeatStmtPP result = new TMySQLRepeatStmtPP(AOwner);
				return result;
			}
		}

		/// <summary>
		/// Same layout as BuildSql, using AsPrettyText, with InPrettyPrint set while building. A
		/// wrong owner type returns a message naming the actual class.
		/// </summary>
		protected internal override String GetAsPrettyText()
		{
			{
				String result;
				if (!(Owner is TMySQLRepeatStmt))
					result = "Owner class should be TMySQLRepeatStmt, error classtype:"
					  + TLzComponent.ClassName(Owner.ClassType() as TLzComponent.installer);
				else
				{
					TMySQLRepeatStmt ifstmt = (TMySQLRepeatStmt)Owner;
					ifstmt.InPrettyPrint = true;
					result = "";
					_TMySQLRepeatStmt Root = ifstmt.Root as _TMySQLRepeatStmt;
					ifstmt.InPrettyPrint = true;
					if (Root._stStartLabel != null)
						result = Root._stStartLabel.AsPrettyText + lzbasetype.DmChars;
					result = result + Root._stRepeat.AsPrettyText;
					String tmp = "";
					int i = 0;
					// Adds a line break between body statements but not after the last one.
					for (System.Int32 stop = ifstmt.RepeatStmt.Count() - 1; (i <= stop); i++)
					{
						tmp = tmp + ifstmt.RepeatStmt[i].AsPrettyText;
						if (i != ifstmt.RepeatStmt.Count() - 1)
							tmp = lzbasetype.PPAddLinebreak(tmp);
					}
					result = lzbasetype.PPAddLinebreak(result) + Borland.Delphi.Units.System.StringOfChar(lzbasetype.DmChars, 2) + (lzbasetype.AdjustPos(tmp, 2));
					// UNTIL goes on a new line, and the condition is placed just after it on the
					// same line.
					result = lzbasetype.PPAddLinebreak(result) + Root._stUntil.AsPrettyText;
					//condition
					result = result + lzbasetype.DmChars + (lzbasetype.AdjustPos(Root._ndExpr.AsPrettyText, lzbasetype.GetPPLength(result) + 1));
					result = lzbasetype.PPAddLinebreak(result) + Root._stEnd.AsPrettyText;
					result = result + lzbasetype.DmChars + Root._stEndRepeat.AsPrettyText;
					if (Root._stEndLabel != null)
						result = result + lzbasetype.DmChars + Root._stEndLabel.AsPrettyText;
					if (ifstmt._semicolon != null)
						result = result + ifstmt._semicolon.AsPrettyText;
					ifstmt.InPrettyPrint = false;
				}
				return result;
			}
		}

		/// <summary>
		/// Ensures the mysqlconcretepp unit's static setup has run before this class is used.
		/// </summary>
		static TMySQLRepeatStmtPP()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.mysqlconcretepp).TypeHandle);
		}

		public TMySQLRepeatStmtPP(TLzComponent AOwner)
			: base(AOwner)
		{
			return;
		}

	}
} // namespace 
