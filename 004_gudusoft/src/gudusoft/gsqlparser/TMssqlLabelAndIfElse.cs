/*
 * Defines two Transact-SQL statement classes and a pretty printer that rebuild, format and walk
 * SQL text from a parse tree. A label keeps only its raw tokens, minus whitespace-like token
 * types. An IF/ELSE statement instead parses its condition and its one or two branch statements,
 * then rebuilds text from those parts. DoParseStatement must succeed before the text, layout and
 * Iterate members can read the fields it fills. The pretty printer repeats the IF/ELSE layout with
 * pretty text and parses its owner on demand.
 */
using System;
using Borland.Delphi;
using Borland.Delphi.Units;
using Borland.Vcl.Units;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using gudusoft.gsqlparser.Units;
using DelphiSystem = Borland.Delphi.Units.System;

namespace gudusoft.gsqlparser{

	/// <summary>
	/// Statement with no child statements: every member works directly on the raw token list of a
	/// _TMssqlDummyStmt root.
	/// </summary>
	[TUnitName("gudusoft.gsqlparser.mssqlsqlstatement")]
	class TMssqlLabel : TCustomSqlStatement
	{
		/// <summary>
		/// Joins the AsText of each kept token with one DmChars between them. A token is kept when
		/// its type lies outside the half-open range from ttwhitespace up to ttsqlHintClause.
		/// Tokens [A, ws, B] give A, DmChars, B.
		/// </summary>
		protected internal override void BuildSql()
		{
			FSqlDesc = "";
			// The cast gives null for any other root type, and there is no null check here, unlike
			// GetAsPrettyText.
			_TMssqlDummyStmt n = Root as _TMssqlDummyStmt;
			int first = 0;
			int stop = n.RawTokens.Count() - 1;
			int i = first;
			if (stop >= i) 
			{
				// Turns the last index into an exclusive bound, so indices 0 to Count-1 are
				// visited: three tokens give stop 2, then 3, and i runs 0, 1, 2. An empty list
				// skips the loop.
				stop += 1;
				do 
				{
					TTokenType tokenType = n.RawTokens[i].TokenType;
					if ((tokenType < TTokenType.ttwhitespace) || (tokenType >= TTokenType.ttsqlHintClause))
					{
						FSqlDesc = FSqlDesc + n.RawTokens[i].AsText;
						// The check is against the last raw index, not the last kept token, so a
						// skipped token at the end still leaves the preceding separator in place.
						if (i != (n.RawTokens.Count() - 1))
						{
							FSqlDesc = FSqlDesc + DelphiSystem.CharToString(lzbasetype.DmChars);
						}
					}
					i++;
				} while (i != stop);
			}
		}
		
		protected internal override void clear()
		{
			base.clear();
		}
		
		/// <summary>
		/// Same token filter and separator rule as BuildSql, but uses each token's pretty text; it
		/// returns an empty string when the root is not a _TMssqlDummyStmt.
		/// </summary>
		protected internal override string GetAsPrettyText()
		{
			string result;
			_TMssqlDummyStmt n;
			result = "";
			n = Root as _TMssqlDummyStmt;
			if (n != null)
			{
				int first = 0;
				int stop = n.RawTokens.Count() - 1;
				int i = first;
				if (stop >= i) 
				{
					stop += 1;
					do 
					{
						TTokenType tokenType = n.RawTokens[i].TokenType;
						if ((tokenType < TTokenType.ttwhitespace) || (tokenType >= TTokenType.ttsqlHintClause))
						{
							result = result + n.RawTokens[i].AsPrettyText;
							if (i != (n.RawTokens.Count() - 1))
							{
								result = result + DelphiSystem.CharToString(lzbasetype.DmChars);
							}
						}
						i++;
					} while (i != stop);
				}
			}
			return result;
		}
		
		#region 1 constructors
		/// <summary>
		/// Only tags the statement type; the label's content comes entirely from the root's raw
		/// tokens.
		/// </summary>
		public TMssqlLabel([DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor):base(pDbVendor){SqlStatementType = TSqlStatementType.sstMssqlLabel;}
		#endregion

		#region 2 destructor
		/// <summary>
		/// Disposed_ keeps a second Dispose call from disposing the base twice.
		/// </summary>
		public override void Dispose()
		{
			if (!Disposed_) 
			{
				base.Dispose();
				Disposed_ = true;
			}
		}
		#endregion

		#region 3 methods
		/// <summary>
		/// Returns 0 on success and -1 when there is no root or an exception is raised. The stored
		/// raw text is the concatenated source code of kept tokens with no separators added.
		/// </summary>
		public override int DoParseStatement(TCustomSqlStatement pSql)
		{
			int result;
			result = -1;
			base.DoParseStatement(pSql);
			if (Root != null) 
			{
				try 
				{
					_TMssqlDummyStmt n = Root as _TMssqlDummyStmt;
					string tmpsql = "";
					int first = 0;
					int stop = n.RawTokens.Count() - 1;
					int i = first;
					if (stop >= i) 
					{
						stop += 1;
						do 
						{
							TTokenType tokenType = n.RawTokens[i].TokenType;
							// This filter starts at ttsqlcomment rather than ttwhitespace, so the
							// set of tokens kept here differs from the one used by BuildSql and
							// GetAsPrettyText.
							if ((tokenType < TTokenType.ttsqlcomment) || (tokenType >= TTokenType.ttsqlHintClause))
							{
								tmpsql = tmpsql + n.RawTokens[i].SourceCode;
							}
							i++;
						} while (i != stop);
					}
					// Trailing whitespace left by the last kept token is trimmed before the text
					// is stored.
					setrawtextonly(SysUtils.TrimRight(tmpsql));
					result = 0;
				}
				catch(System.Exception e)
				{
					// The exception is recorded and cleared, then dropped, so a failure only shows
					// up as the -1 result.
					object exceptObject = e;
					DelphiSystem.CurrentException = exceptObject;
					DelphiSystem.CurrentException = null;
				}
			}
			return result;
		}
		
		/// <summary>
		/// Visits this statement, then each kept raw token, between PreExecute and PostExecute. It
		/// does nothing once the visitor has set ContinueVisiting to false.
		/// </summary>
		public override void Iterate(TLzVisitorAbs pVisitor)
		{
			if (pVisitor.ContinueVisiting)
			{
				pVisitor.Depth += 1;
				try
				{
					_TMssqlDummyStmt n;
					pVisitor.PreExecute(this);
					n = Root as _TMssqlDummyStmt;
					int first = 0;
					int stop = n.RawTokens.Count() - 1;
					int i = first;
					if (stop >= i) 
					{
						stop += 1;
						do 
						{
							// A token with TokenCode 0 ends the walk early, so any tokens after it
							// are not visited.
							if (n.RawTokens[i].TokenCode == 0)
							{
								break;
							}
							TTokenType tokenType = n.RawTokens[i].TokenType;
							if ((tokenType < TTokenType.ttwhitespace) || (tokenType >= TTokenType.ttsqlHintClause))
							{
								n.RawTokens[i].Iterate(pVisitor);
							}
							i++;
						} while (i != stop);
					}
					pVisitor.PostExecute(this);
				}
				catch(System.Exception e)
				{
					#region handler 
					DelphiSystem.CurrentException = e;
					DelphiSystem.CurrentException = null;
					// A visitor failure is rethrown as an Iterate error, which ends the walk.
					throw new System.Exception(TLzComponent.ClassName(DelphiSystem.ClassOf(this) as TMssqlLabel.ClassRef) + " Iterate");
					#endregion
				}
				finally
				{
					// Restores the depth even when the walk throws, so the visitor's depth stays
					// balanced.
					pVisitor.Depth -= 1;
				}
			}
		}

		#endregion

		#region 8 definition of class constructor
		/// <summary>
		/// Forces the unit's class constructor to run before this class is used.
		/// </summary>
		static TMssqlLabel()
		{
			Type unitType = typeof(mssqlsqlstatement);
			RuntimeHelpers.RunClassConstructor(unitType.TypeHandle);
		}
		#endregion

		#region definition of class TMssqlLabel

		/// <summary>
		/// Metaclass for TMssqlLabel: it records the type handle and parent class reference, and
		/// creates instances by vendor through NewInstance.
		/// </summary>
		[System.CLSCompliant(false)]
		[System.Runtime.InteropServices.ComVisible(false)]
		public new class ClassRef : TCustomSqlStatement.ClassRef
		{
			public static new ClassRef Instance;
			public ClassRef()
			{
				FInstanceTypeHandle = typeof(TMssqlLabel).TypeHandle;
				FClassParent = TCustomSqlStatement.ClassRef.Instance;
			}
			public override  object NewInstance([DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor)
			{
				object result;
				result = new TMssqlLabel(pDbVendor);
				return result;
			}
			static ClassRef()
			{
				// The single Instance is built here, and then the outer class's static constructor
				// is run.
				Instance = new ClassRef();
				Type typeForClassInit = typeof(TMssqlLabel);
				RuntimeHelpers.RunClassConstructor(typeForClassInit.TypeHandle);
			}
		}
		#endregion
	}

	/// <summary>
	/// IF/ELSE statement. DoParseStatement fills the public fields from a _TMssqlIfElse root; text
	/// building, pretty-print layout and Iterate then read those fields together with raw tokens 0
	/// and 1 of the root.
	/// </summary>
	[TUnitName("gudusoft.gsqlparser.mssqlsqlstatement")]
	class TMssqlIfElse : TCustomSqlStatement
	{
		/// <summary>
		/// Condition node, taken from the root's _condition, or from _ndUpdateColumnExpr when that
		/// is present.
		/// </summary>
		public TLz_Node condition;
		public _TMssqlStmt ifstmt;
		public _TMssqlStmt elsestmt;
		/// <summary>
		/// When false, elsestmt and raw token 1 are never read by the members of this class.
		/// </summary>
		public bool haselse;
		public bool iswhile;
		/// <summary>
		/// Builds the text as: first raw token, condition, a line break, the IF branch, and then a
		/// line break, raw token 1 and the ELSE branch when present.
		/// </summary>
		protected internal override void BuildSql()
		{
			_TMssqlIfElse ifr;
			string tmpsql;
			FSqlDesc = "";
			ifr = Root as _TMssqlIfElse;
			tmpsql = ifr.RawTokens[0].AsText;
			// The offset is the printed length of the first token plus one for the separator; a
			// two-character first token gives 3.
			tmpsql = tmpsql + DelphiSystem.CharToString(lzbasetype.DmChars) + lzbasetype.AdjustPos((condition).AsText, lzbasetype.GetPPLength(tmpsql) + 1);
			// Aligned mode puts the branch at the start of the new line; otherwise it is indented
			// by IndentLen and adjusted by the same amount.
			if (lzbasetype.gFmtOpt.AlignIFStatement)
			{
				tmpsql = lzbasetype.PPAddLinebreak(tmpsql) + ifstmt.AsText;
			}
			else
			{
				tmpsql = lzbasetype.PPAddLinebreak(tmpsql) + DelphiSystem.StringOfChar(lzbasetype.DmChars, lzbasetype.gFmtOpt.IndentLen) + lzbasetype.AdjustPos((ifstmt).AsText, lzbasetype.gFmtOpt.IndentLen);
			}
			// A non-block branch's own semicolon token is appended, while a block branch supplies
			// its own ending.
			if ((!((ifstmt._sqlstmt) is TMssqlBlock)) && (ifstmt._sqlstmt.SemiColonEnded != null))
			{
				tmpsql = tmpsql + ifstmt._sqlstmt.SemiColonEnded.AsText;
			}
			if (haselse)
			{
				if (lzbasetype.gFmtOpt.AlignIFStatement)
				{
					tmpsql = lzbasetype.PPAddLinebreak(lzbasetype.PPAddLinebreak(tmpsql) + ifr.RawTokens[1].AsText) + elsestmt.AsText;
				}
				else
				{
					// The ELSE branch uses a fixed indent of 2 here, whereas the IF branch uses
					// IndentLen.
					tmpsql = lzbasetype.PPAddLinebreak(lzbasetype.PPAddLinebreak(tmpsql) + ifr.RawTokens[1].AsText) + DelphiSystem.StringOfChar(lzbasetype.DmChars, 2) + lzbasetype.AdjustPos((elsestmt).AsText, 2);
				}
				if ((!((elsestmt._sqlstmt) is TMssqlBlock)) && (elsestmt._sqlstmt.SemiColonEnded != null))
				{
					tmpsql = tmpsql + elsestmt._sqlstmt.SemiColonEnded.AsText;
				}
			}
			FSqlDesc = tmpsql;
		}
		
		/// <summary>
		/// Creates the IF/ELSE pretty printer lazily, only once per statement.
		/// </summary>
		protected internal override void CreatePP()
		{
			if (fPP == null)
			{
				fPP = new TMssqlIfElsePP(this);
			}
		}
		
		protected internal override void clear()
		{
			base.clear();
			condition = null;
			ifstmt = null;
			elsestmt = null;
			haselse = false;
		}
		
		/// <summary>
		/// Pre-order traversal callback that always returns true. For a function-call expression it
		/// looks for an enclosing CREATE TRIGGER. When one is found, the last token of the first
		/// argument is reported to that trigger as a field of the trigger's table.
		/// </summary>
		protected internal bool ProcessFuncExpr([In] TLz_Node pnode, bool pIsLeafNode)
		{
			bool result;
			result = true;
			if((pnode) is TLzCustomExpression)
			{
				TLzCustomExpression pExpr;
				pExpr = (pnode) as TLzCustomExpression;
				if (pExpr.oper == TLzOpType.Expr_FuncCall)
				{
					TLz_FuncCall func;
					TLz_Node tmpnode;
					func = (TLz_FuncCall)(object) (pExpr.lexpr);
					tmpnode = null;
					if(OwnerStmt != null)
					{
						tmpnode = (TLz_Node)(object) OwnerStmt;
					}
					if (tmpnode != null)
					{
						// Climbs the OwnerStmt chain until a trigger is reached or the chain ends
						// at null.
						do
						{
							if ((tmpnode) is TMssqlCreateTrigger)
							{
								break;
							}
							try
							{
								 tmpnode = (TLz_Node)(object) ((tmpnode) as TCustomSqlStatement).OwnerStmt;
							}
							catch(System.Exception e)
							{
								object exceptObject = e;
								DelphiSystem.CurrentException = exceptObject;
								tmpnode = null;
								DelphiSystem.CurrentException = null;
							}
						} while (tmpnode != null);
					}
					if ((tmpnode != null) && ((tmpnode) is TMssqlCreateTrigger))
					{
						TSourceToken token;
						// Assumes the call has at least one argument and that it is an expression
						// whose left part is an attribute.
						token = ((func.args[0] as TLzCustomExpression).lexpr as TLz_Attr).LastToken;
						token.DBObjType = TDBObjType.ttObjField;
						token.Location = TLzOwnerLocation.elcreatetriggerTableName;
						(tmpnode as TMssqlCreateTrigger).DoOnFieldTokenEvent(token, token, (tmpnode as TMssqlCreateTrigger).TableToken, true);
					}
				}
			}
			return result;
		}
		
		/// <summary>
		/// Sets pretty-print v3 layout for the condition and the branches. A block branch follows
		/// the begin/end style options; a single-statement branch always breaks onto a new line
		/// with the if/else single-statement indent.
		/// </summary>
		protected internal override void p3_subnode()
		{
			bool breakline;
			int indentsize;
			(condition).ppv3(this, false, 0, 0, (Root as _TMssqlIfElse).RawTokens[0], TLzOwnerLocation.elUnknown);
			if ((ifstmt._sqlstmt) is TMssqlBlock)
			{
				breakline = lzbasetype.gFmtOpt.BEStyle_Block_leftBEOnNewline;
				if (breakline)
				{
					indentsize = lzbasetype.gFmtOpt.BEStyle_Block_leftBEIndentSize;
				}
				else
				{
					indentsize = lzbasetype.gFmtOpt.BEStyle_Block_rightBEIndentSize;
				}
			}
			else
			{
				breakline = true;
				indentsize = lzbasetype.gFmtOpt.BEStyle_IfElseSingleStmtIndentSize;
			}
			(ifstmt).ppv3(this, breakline, indentsize, indentsize, null, TLzOwnerLocation.elifstmt);
			if (haselse)
			{
				if ((elsestmt._sqlstmt) is TMssqlBlock)
				{
					breakline = lzbasetype.gFmtOpt.BEStyle_Block_leftBEOnNewline;
					if (breakline)
					{
						indentsize = lzbasetype.gFmtOpt.BEStyle_Block_leftBEIndentSize;
					}
					else
					{
						indentsize = lzbasetype.gFmtOpt.BEStyle_Block_rightBEIndentSize;
					}
				}
				else
				{
					breakline = true;
					indentsize = lzbasetype.gFmtOpt.BEStyle_IfElseSingleStmtIndentSize;
				}
				// An ELSE whose branch is itself an IF/ELSE gets no line break, so the nested IF
				// stays on the ELSE line.
				if (elsestmt._sqlstmt is TMssqlIfElse)
				{
					(elsestmt).ppv3(this, false, indentsize, 0, null, TLzOwnerLocation.elifstmt);
				}
				else
				{
					(elsestmt).ppv3(this, breakline, indentsize, 0, null, TLzOwnerLocation.elifstmt);
				}
			}
		}
		
		/// <summary>
		/// Forces a line break before raw token 1 whenever an else part exists.
		/// </summary>
		protected internal override void p3_linebreak()
		{
			if (haselse)
			{
				(Root as _TMssqlIfElse).RawTokens[1].pp_linebreakbefore = 1;
			}
		}
		
		#region 1 constructors
		/// <summary>
		/// Fields start empty; they are filled only by a successful DoParseStatement.
		/// </summary>
		public TMssqlIfElse([DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor):base(pDbVendor){SqlStatementType = TSqlStatementType.sstMssqlIf;	condition = null;	ifstmt = null;	elsestmt = null;	haselse = false;	iswhile = false;}
		#endregion

		#region 2 destructor
		public override void Dispose()
		{
			if (!Disposed_) 
			{
				base.Dispose();
				Disposed_ = true;
			}
		}
		#endregion

		#region 3 methods
		/// <summary>
		/// Fills condition, ifstmt, elsestmt, haselse, iswhile and the semicolon from the root. It
		/// returns 0 on success, or -1 when the root is missing, has another node type, or parsing
		/// throws.
		/// </summary>
		public override int DoParseStatement(TCustomSqlStatement pSql)
		{
			int result;
			result = -1;
			base.DoParseStatement(pSql);
			if ((Root != null) && ((Root.Nodetype == TNodeTag.T_MssqlIfelse)))
			{
				try
				{
					TLzCustomExpression ifcondition;
					_TMssqlIfElse node;
					node = Root as _TMssqlIfElse;
					if (node._condition != null)
					{
						condition = node._condition;
						ifcondition = (condition) as TLzCustomExpression;
						ifcondition.doParse(this, TLzOwnerLocation.elifcondition, true, null);
					}
					// An update-column expression replaces any condition set just above. It is
					// walked with ProcessFuncExpr instead of doParse.
					if (node._ndUpdateColumnExpr != null)
					{
						condition = node._ndUpdateColumnExpr;
						ifcondition = (condition) as TLzCustomExpression;
						ifcondition.PreOrderTraverse(new TLzExprVisitFunc(ProcessFuncExpr));
					}
					ifstmt = (_TMssqlStmt)(object) (node._ifstmt);
					// The table and field token handlers are copied before DoParse, so tokens
					// found in the branch reach this statement's handlers.
					ifstmt.set_OnTableToken(get_OnTableToken());
					ifstmt.set_OnFieldToken(get_OnFieldToken());
					ifstmt.DoParse(this);
					if (node._elsestmt != null)
					{
						elsestmt = (_TMssqlStmt)(object) (node._elsestmt);
						elsestmt.set_OnTableToken(get_OnTableToken());
						elsestmt.set_OnFieldToken(get_OnFieldToken());
						elsestmt.DoParse(this);
					}
					haselse = node._haselse;
					iswhile = node._iswhile;
					if (node._stTA != null)
					{
						SemiColonEnded = node._stTA;
					}
					// Reached only if every step above ran without throwing; any exception leaves
					// the result at -1.
					result = 0;
				}
				catch(System.Exception e)
				{
					object exceptObject = e;
					DelphiSystem.CurrentException = exceptObject;
					DelphiSystem.CurrentException = null;
				}
			}
			return result;
		}
		
		/// <summary>
		/// Visit order: raw token 0, condition, IF branch and its semicolon, then raw token 1 and
		/// the ELSE branch, all between PreExecute and PostExecute.
		/// </summary>
		public override void Iterate(TLzVisitorAbs pVisitor)
		{
			if (pVisitor.ContinueVisiting)
			{
				pVisitor.Depth += 1;
				try
				{
					_TMssqlIfElse n;
					n = Root as _TMssqlIfElse;
					pVisitor.PreExecute(this);
					// Reads ifstmt without a null check, so this relies on a prior successful
					// parse.
					n.RawTokens[0].Iterate(pVisitor);
					if (condition != null)
					{
						condition.Iterate(pVisitor);
					}
					ifstmt.Iterate(pVisitor);
					if ((!((ifstmt._sqlstmt) is TMssqlBlock)) && (ifstmt._sqlstmt.SemiColonEnded != null))
					{
						ifstmt._sqlstmt.SemiColonEnded.Iterate(pVisitor);
					}
					if (haselse)
					{
						n.RawTokens[1].Iterate(pVisitor);
						elsestmt.Iterate(pVisitor);
					}
					pVisitor.PostExecute(this);
				}
				catch(System.Exception e)
				{
					#region handler 
					DelphiSystem.CurrentException = e;
					DelphiSystem.CurrentException = null;
					throw new System.Exception(TLzComponent.ClassName(DelphiSystem.ClassOf(this) as TMssqlIfElse.ClassRef) + " Iterate");
					#endregion
				}
				finally
				{
					pVisitor.Depth -= 1;
				}
			}
		}

		#endregion

		#region 8 definition of class constructor
		static TMssqlIfElse()
		{
			Type unitType = typeof(mssqlsqlstatement);
			RuntimeHelpers.RunClassConstructor(unitType.TypeHandle);
		}
		#endregion

		#region definition of class TMssqlIfElse

		[System.CLSCompliant(false)]
		[System.Runtime.InteropServices.ComVisible(false)]
		public new class ClassRef : TCustomSqlStatement.ClassRef
		{
			public static new ClassRef Instance;
			public ClassRef()
			{
				FInstanceTypeHandle = typeof(TMssqlIfElse).TypeHandle;
				FClassParent = TCustomSqlStatement.ClassRef.Instance;
			}
			public override  object NewInstance([DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor)
			{
				object result;
				result = new TMssqlIfElse(pDbVendor);
				return result;
			}
			static ClassRef()
			{
				Instance = new ClassRef();
				Type typeForClassInit = typeof(TMssqlIfElse);
				RuntimeHelpers.RunClassConstructor(typeForClassInit.TypeHandle);
			}
		}
		#endregion
	}

	/// <summary>
	/// Pretty printer owned by a TMssqlIfElse; it produces the same layout as the owner's BuildSql
	/// using pretty text.
	/// </summary>
	[TUnitName("gudusoft.gsqlparser.mssqlconcretepp")]
	class TMssqlIfElsePP : TCustomPP
	{
		/// <summary>
		/// A wrong owner type returns an error message as the text. A statement that still fails to
		/// parse after one attempt returns an empty string.
		/// </summary>
		protected internal override string GetAsPrettyText()
		{
			string result;
			if (!(Owner is TMssqlIfElse))
			{
				result = "Owner class should be TMssqlIfElse, error classtype:" + TLzComponent.ClassName(DelphiSystem.ClassOf(Owner) as TLzComponent.ClassRef);
				return result;
			}
			TMssqlIfElse sd;
			sd = (TMssqlIfElse)(object) (Owner);
			if (!sd.IsParsed)
			{
				// Parses on demand, so pretty printing an unparsed statement still works.
				sd.ParseStatement(null, false);
			}
			if (!sd.IsParsed)
			{
				result = "";
				return result;
			}
			// The owner is flagged as being pretty printed before its parts' pretty text is read.
			sd.InPrettyPrint = true;
			result = "";
			_TMssqlIfElse ifr;
			string tmpsql;
			ifr = sd.Root as _TMssqlIfElse;
			tmpsql = ifr.RawTokens[0].AsPrettyText;
			// Same column offset as in BuildSql, but measured on the pretty text of the first
			// token.
			tmpsql = tmpsql + DelphiSystem.CharToString(lzbasetype.DmChars) + lzbasetype.AdjustPos((sd.condition).AsPrettyText, lzbasetype.GetPPLength(tmpsql) + 1);
			if (lzbasetype.gFmtOpt.AlignIFStatement)
			{
				tmpsql = lzbasetype.PPAddLinebreak(tmpsql) + sd.ifstmt.AsPrettyText;
			}
			else
			{
				tmpsql = lzbasetype.PPAddLinebreak(tmpsql) + DelphiSystem.StringOfChar(lzbasetype.DmChars, lzbasetype.gFmtOpt.IndentLen) + lzbasetype.AdjustPos((sd.ifstmt).AsPrettyText, lzbasetype.gFmtOpt.IndentLen);
			}
			if ((!((sd.ifstmt._sqlstmt) is TMssqlBlock)) && (sd.ifstmt._sqlstmt.SemiColonEnded != null))
			{
				tmpsql = tmpsql + sd.ifstmt._sqlstmt.SemiColonEnded.AsPrettyText;
			}
			if (sd.haselse)
			{
				if (lzbasetype.gFmtOpt.AlignIFStatement)
				{
					tmpsql = lzbasetype.PPAddLinebreak(lzbasetype.PPAddLinebreak(tmpsql) + ifr.RawTokens[1].AsPrettyText) + sd.elsestmt.AsPrettyText;
				}
				else
				{
					tmpsql = lzbasetype.PPAddLinebreak(lzbasetype.PPAddLinebreak(tmpsql) + ifr.RawTokens[1].AsPrettyText) + DelphiSystem.StringOfChar(lzbasetype.DmChars, 2) + lzbasetype.AdjustPos((sd.elsestmt).AsPrettyText, 2);
				}
				if ((!((sd.elsestmt._sqlstmt) is TMssqlBlock)) && (sd.elsestmt._sqlstmt.SemiColonEnded != null))
				{
					tmpsql = tmpsql + sd.elsestmt._sqlstmt.SemiColonEnded.AsPrettyText;
				}
			}
			result = tmpsql;
			return result;
		}

		#region 8 definition of class constructor
		/// <summary>
		/// Forces the pretty-printer unit's class constructor to run first.
		/// </summary>
		static TMssqlIfElsePP()
		{
			Type unitType = typeof(mssqlconcretepp);
			RuntimeHelpers.RunClassConstructor(unitType.TypeHandle);
		}
		#endregion

		#region 1 constructors
		/// <summary>
		/// Takes the owning component, which GetAsPrettyText expects to be a TMssqlIfElse.
		/// </summary>
		public TMssqlIfElsePP(TLzComponent AOwner):base(AOwner){}
		#endregion

		#region definition of class TMssqlIfElsePP

		/// <summary>
		/// Metaclass for the pretty printer, which builds instances for a given owner.
		/// </summary>
		[System.CLSCompliant(false)]
		[System.Runtime.InteropServices.ComVisible(false)]
		public new class ClassRef : TCustomPP.ClassRef
		{
			public static new ClassRef Instance;
			public ClassRef()
			{
				FInstanceTypeHandle = typeof(TMssqlIfElsePP).TypeHandle;
				FClassParent = TCustomPP.ClassRef.Instance;
			}
			public override  object NewInstance(TLzComponent AOwner)
			{
				object result;
				result = new TMssqlIfElsePP((TLzComponent)(object) AOwner);
				return result;
			}
			static ClassRef()
			{
				Instance = new ClassRef();
				Type typeForClassInit = typeof(TMssqlIfElsePP);
				RuntimeHelpers.RunClassConstructor(typeForClassInit.TypeHandle);
			}
		}
		#endregion
	}

}
