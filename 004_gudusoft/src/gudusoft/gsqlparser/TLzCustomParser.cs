/*
 * A base parser component that feeds tokens from a shared source token list to a yacc-style
 * grammar driver and supplies the node-building helpers its grammar actions call. GetASourceToken
 * walks SourceTokenList from curtokenpos. It skips filler and ignored or deleted tokens, hands out
 * any pending RecoverToken first, and raises the bind-variable, SQL-variable and per-token
 * callbacks along the way. The yaccmake* helpers all create nodes through yaccmakenode, which
 * registers each node with the current statement's yaccobj list or, when there is no statement,
 * with parsetreeobjs. yyparse here only resets per-parse state and reports whether any meaningful
 * token exists; subclasses override it and yylexwrap. Helper lists and constants are created on
 * first use and released in Dispose.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

using Borland.Delphi;
using Borland.Vcl;
using gudusoft.gsqlparser;
using gudusoft.gsqlparser.Units;

namespace gudusoft.gsqlparser
{
    /// <summary>
    /// Holds the token cursor, error flags and event handlers shared by the grammar driver and the
    /// node helpers below; one instance parses one token list at a time, because all this state
    /// lives in fields.
    /// </summary>
    [Borland.Delphi.TUnitName("gudusoft.gsqlparser.lzyacclib")]
	internal class TLzCustomParser : TLzComponent
	{
		/// <summary>
		/// Backing field for Root; yyparse resets it to null at the start of every parse.
		/// </summary>
		internal TLz_Node fcRoot;
		/// <summary>
		/// yyerror reads this token's XPosition and YPosition, so it must be set before any error
		/// is reported.
		/// </summary>
		internal TSourceToken fcCurrentSourceToken;
		internal TSourceTokenList fcSourceTokenList;
		internal TParseErrorMessageProc fpOnParseErrorHandle;
		/// <summary>
		/// Backing field for TempSourceTokenList1; only stored and returned here.
		/// </summary>
		internal TSourceTokenList FTempSourceTokenList;
		internal TOnBindVarEvent FOnBindVar;
		internal TOnParserTokenErrorEvent FOnParserTokenError;
		internal TOnParserTokenEvent FOnParserTokenEvent;
		internal TOnSqlVarEvent FOnSqlVar;
		internal TOnGetRawSqlStatementEvent FOnGetRawSqlStatement;
		internal TAfterParseSql FAfterParseSql;
		/// <summary>
		/// Typed as object and created lazily as TLzSqlCmds by getSqlCmds; Dispose frees it through
		/// the generic object helper.
		/// </summary>
		internal object fSqlCmds;
		internal TLzDbConsts fdbconsts;
		/// <summary>
		/// Receives nodes built while SqlStatement is null, wrapper statements made in
		/// yaccmakeA_Expr, and tokens made by AddRecoverToken; yyparse clears it.
		/// </summary>
		internal Borland.Vcl.TObjectList fparsetreeobjs;
		/// <summary>
		/// Cleared by yyparse and freed by Dispose; created with the non-owning flag in gettopobjs.
		/// </summary>
		internal Borland.Vcl.TObjectList ftopobjs;
		/// <summary>
		/// Reset to zero by yyerrok.
		/// </summary>
		protected internal int yyerrflag;
		/// <summary>
		/// Set to accept, abort or error by yyaccept, yyabort and yyerrlab, for a derived driver
		/// loop to act on.
		/// </summary>
		protected internal TYYFlag yyflag;
		protected internal int tempi;
		protected internal short currentyystate;
		protected internal short currentyysp;
		protected internal short currentyyn;
		protected internal bool readtillnextvaidtoken;
		public TDbVendor DBVendor;
		public TSourceToken tmptoken;
		public TSourceToken acceptedToken;
		public TSourceToken starttoken;
		/// <summary>
		/// Set to -1 by the constructor and to 0 by each yyparse call.
		/// </summary>
		public int nextstmtstartpos;
		public int stmtendpos;
		public TSourceToken errorstmtstarttoken;
		public TSourceToken errorstmtendtoken;
		public TSourceToken tmperrorstmtstarttoken;
		/// <summary>
		/// yyclearin sets this to -1 to discard the current lookahead.
		/// </summary>
		public int yychar;
		public int yynerrs;
		public bool yydebug;
		public TLzCustomLexer yyLexer;
		public string yyerrormsg;
		/// <summary>
		/// Index in SourceTokenList where GetASourceToken starts its next scan; it is advanced past
		/// each token returned from the list.
		/// </summary>
		public int curtokenpos;
		/// <summary>
		/// When this is a TCustomSqlStatement, new nodes go to its yaccobj list, and bind and SQL
		/// variables go to its Params and SqlVars.
		/// </summary>
		public object SqlStatement;
		/// <summary>
		/// One-slot pushback: GetASourceToken returns this token before reading the list and then
		/// clears it.
		/// </summary>
		public TSourceToken RecoverToken;
		public TLz_Node tmpnode;
		public TLz_Node tmpnode2;
		public TLz_Node tmpnode3;
		public TNodeTag CurrentNT;
		public TParserType pt;

		/// <summary>
		/// Runtime class reference for TLzCustomParser; CreateInstance builds a parser for a given
		/// owner, and FClassParent links it to the component's class reference.
		/// </summary>
		[System.CLSCompliant(false)]
		[System.Runtime.InteropServices.ComVisibleAttribute(false)]
		public class MetaTLzCustomParser : TLzComponent.MetaTLzComponent
		{
			public static MetaTLzCustomParser Instance = new MetaTLzCustomParser();

			public MetaTLzCustomParser()
			{
				FInstanceTypeHandle = typeof(TLzCustomParser).TypeHandle;
				FClassParent = TLzComponent.MetaTLzComponent.Instance;
				return;
			}
			/// <summary>
			/// Forces the parser's own class constructor to run before the class reference is used.
			/// </summary>
			static MetaTLzCustomParser()
			{
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLzCustomParser).TypeHandle);
				return;
			}
			public override object CreateInstance(TLzComponent AOwner)
			{
				object a = (new TLzCustomParser(AOwner));
				return a;
			}
		}

		/// <summary>
		/// Runs the lzyacclib unit's class constructor first, so its shared state exists before any
		/// parser is used.
		/// </summary>
		static TLzCustomParser()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.lzyacclib).TypeHandle);
		}

		/// <summary>
		/// Starts with no statement, no pending recover token and the generic parser type; the
		/// helper lists stay null until first use.
		/// </summary>
		public TLzCustomParser(TLzComponent AOwner) : base(AOwner)
		{
			curtokenpos = 0;
			tmpnode = null;
			SqlStatement = null;
			CurrentNT = TNodeTag.T_Invalid;
			pt = TParserType.ptGeneric;
			nextstmtstartpos = -1;
			starttoken = null;
			acceptedToken = null;
			RecoverToken = null;
			fparsetreeobjs = null;
			ftopobjs = null;
			fSqlCmds = null;
			fdbconsts = null;
		}

		/// <summary>
		/// The Disposed_ guard makes a second call do nothing. Each helper object is cleared, freed
		/// and nulled before the base disposal runs.
		/// </summary>
		public override void Dispose()
		{
			if (Disposed_)
				return;
			if (ftopobjs != null)
			{
				ftopobjs.Clear();
				ftopobjs.Free();
				ftopobjs = null;
			}
			if (fparsetreeobjs != null)
			{
				fparsetreeobjs.Clear();
				fparsetreeobjs.Free();
				fparsetreeobjs = null;
			}
			if (fSqlCmds != null)
			{
				Borland.Delphi.TObjectHelper.Free(fSqlCmds);
				fSqlCmds = null;
			}
			if (fdbconsts != null)
			{
				fdbconsts.Free();
				fdbconsts = null;
			}
			base.Dispose();
			Disposed_ = true;
		}

		internal void SetTempSourceTokenList(TSourceTokenList Value)
		{
			FTempSourceTokenList = Value;
		}

		internal void SetOnBindVar(TOnBindVarEvent Value)
		{
			FOnBindVar = Value;
		}

		internal void SetOnParserTokenError(TOnParserTokenErrorEvent Value)
		{
			FOnParserTokenError = Value;
		}

		internal void SetOnParserTokenEvent(TOnParserTokenEvent Value)
		{
			FOnParserTokenEvent = Value;
		}

		internal void SetOnSqlVar(TOnSqlVarEvent Value)
		{
			FOnSqlVar = Value;
		}

		internal void SetOnGetRawSqlStatement(TOnGetRawSqlStatementEvent Value)
		{
			FOnGetRawSqlStatement = Value;
		}

		internal void SetAfterParseSql(TAfterParseSql Value)
		{
			FAfterParseSql = Value;
		}

		/// <summary>
		/// Lazy getters: each creates its object on the first call and returns the same instance
		/// afterwards, until Dispose frees it.
		/// </summary>
		internal object getSqlCmds()
		{
			if (fSqlCmds == null)
				fSqlCmds = new TLzSqlCmds();
			return fSqlCmds;
		}

		internal TLzDbConsts getdbconsts()
		{
			if (fdbconsts == null)
				fdbconsts = new TLzDbConsts();
			return fdbconsts;
		}

		internal Borland.Vcl.TObjectList getparsetreeobjs()
		{
			if (fparsetreeobjs == null)
				fparsetreeobjs = new Borland.Vcl.TObjectList();
			return fparsetreeobjs;
		}

		internal Borland.Vcl.TObjectList gettopobjs()
		{
			// The false argument creates a non-owning list, so clearing topobjs does not free the
			// objects it references.
			if (ftopobjs == null)
				ftopobjs = new Borland.Vcl.TObjectList(false);
			return ftopobjs;
		}

		protected internal TLzDbConsts dbconsts
		{
			get { return getdbconsts(); }
		}

		/// <summary>
		/// Keeps the message in yyerrormsg and passes it as both text arguments to the parse-error
		/// handler, along with the current token's position. The handler is invoked without a null
		/// check.
		/// </summary>
		public void yyerror(string msg)
		{
			yyerrormsg = msg;
			get_OnParseErrorHandle().Invoke(TSyntaxParseError.spError, msg, msg, CurrentSourceToken.XPosition, CurrentSourceToken.YPosition);
		}

		/// <summary>
		/// Sets yychar to -1, so the current lookahead token is discarded.
		/// </summary>
		public void yyclearin()
		{
			yychar = -1;
		}

		public void yyaccept()
		{
			yyflag = TYYFlag.yyfaccept;
		}

		public void yyabort()
		{
			yyflag = TYYFlag.yyfabort;
		}

		public void yyerrlab()
		{
			yyflag = TYYFlag.yyferror;
		}

		public void yyerrok()
		{
			yyerrflag = 0;
		}

		/// <summary>
		/// Resets per-parse state, then reports 0 if the list holds any token other than
		/// whitespace, line breaks or token codes 258 and 257, and -1 otherwise. An empty list or
		/// one holding only whitespace and returns gives -1. Touching topobjs and parsetreeobjs
		/// creates them if needed.
		/// </summary>
		public virtual int yyparse()
		{
			Root = null;
			nextstmtstartpos = 0;
			stmtendpos = 0;
			errorstmtstarttoken = null;
			errorstmtendtoken = null;
			tmperrorstmtstarttoken = null;
			topobjs.Clear();
			parsetreeobjs.Clear();
			int lastIndex = SourceTokenList.Count() - 1;
			for (int i = 0; i <= lastIndex; i++)
			{
				TSourceToken token = SourceTokenList[i];
				if (token.TokenType != TTokenType.ttWhiteSpace && token.TokenType != TTokenType.ttReturn && token.TokenCode != 258 && token.TokenCode != 257)
					return 0;
			}
			return -1;
		}

		/// <summary>
		/// Default returns 0; derived parsers override it to feed tokens to their grammar.
		/// </summary>
		public virtual int yylexwrap(bool IsIgnore = true)
		{
			return 0;
		}

		/// <summary>
		/// Returns the next token for the grammar, or null when the list is missing or exhausted.
		/// Filler tokens are skipped only when IsIgnore is true; tokens marked ignored by yacc or
		/// deleted are always skipped.
		/// </summary>
		public TSourceToken GetASourceToken(bool IsIgnore = true)
		{
			if (SourceTokenList == null)
				return null;

			TSourceToken token = null;
			// A pushed-back token is returned without the skip filter and without moving
			// curtokenpos.
			if (RecoverToken != null)
			{
				token = RecoverToken;
				RecoverToken = null;
			}
			else
			{
				int lastIndex = SourceTokenList.Count() - 1;
				if (curtokenpos > lastIndex)
					return null;
				int i;
				// Example: for [space, SELECT, space, a] with curtokenpos 0, the loop stops at
				// index 1, SELECT is returned and curtokenpos becomes 2.
				for (i = curtokenpos; i <= lastIndex; i++)
				{
					token = SourceTokenList[i];
					if (!(token.TokenType == TTokenType.ttWhiteSpace && IsIgnore)
						&& !(token.TokenType == TTokenType.ttReturn && IsIgnore)
						&& !(token.TokenCode == 258 && IsIgnore)
						&& !(token.TokenCode == 257 && IsIgnore)
						&& token.TokenStatus != TTokenStatus.tsIgnoreByYacc
						&& token.TokenStatus != TTokenStatus.tsDeleted)
						break;
				}
				// The loop ends with i equal to Count only when no remaining token qualified.
				if (i == SourceTokenList.Count())
					return null;
				curtokenpos = i + 1;
			}

			string value = "";
			TCustomSqlStatement statement = SqlStatement as TCustomSqlStatement;
			TLzValue lzValue;
			// The variable name is the source text without its first character, for example ":id"
			// gives "id". The callback may fill value, which is recorded in the statement's Params
			// and, when non-empty, replaces the token text.
			if (token.TokenType == TTokenType.ttBindVar && token.TokenStatus != TTokenStatus.tsDeleted)
			{
				if (get_OnBindVar() != null)
					get_OnBindVar().Invoke(this, Borland.Delphi.Units.System.Copy(token.SourceCode, 2, (token.SourceCode?.Length ?? 0) - 1), ref value);
				if (statement != null)
				{
					lzValue = new TLzValue(statement);
					lzValue.ValueName = Borland.Delphi.Units.System.Copy(token.SourceCode, 2, (token.SourceCode?.Length ?? 0) - 1);
					lzValue.ValueStr = value;
					lzValue.SourceToken = token;
					statement.Params.Add(lzValue);
				}
				if (!string.IsNullOrEmpty(value))
					token.SourceCode = value;
			}
			if (token.TokenType == TTokenType.ttSqlVar && token.TokenStatus != TTokenStatus.tsDeleted)
			{
				if (get_OnSqlVar() != null)
					get_OnSqlVar().Invoke(this, Borland.Delphi.Units.System.Copy(token.SourceCode, 2, (token.SourceCode?.Length ?? 0) - 1), ref value);
				// For any vendor except generic, a SQL variable is retyped as an identifier so the
				// grammar treats it as a name.
				if (DBVendor != TDbVendor.DbVGeneric)
					token.TokenType = TTokenType.ttIdentifier;
				if (statement != null)
				{
					lzValue = new TLzValue(statement);
					lzValue.ValueName = Borland.Delphi.Units.System.Copy(token.SourceCode, 2, (token.SourceCode?.Length ?? 0) - 1);
					lzValue.ValueStr = value;
					lzValue.SourceToken = token;
					statement.SqlVars.Add(lzValue);
				}
				if (!string.IsNullOrEmpty(value))
					token.SourceCode = value;
			}
			value = "";
			try
			{
				// The per-token callback sees only original, undeleted tokens that are not bind
				// variables, and it may replace the token through ref. Exceptions it throws are
				// swallowed.
				if (get_OnParserToken() != null && token.CodeSource == TCodeSource.csOriginal && token.TokenStatus != TTokenStatus.tsDeleted && token.TokenType != TTokenType.ttBindVar)
					get_OnParserToken().Invoke(this, ref token, DBVendor);
			}
			catch (System.Exception)
			{
			}
			// If the callback deleted the token, the next candidate is taken from RecoverToken, or
			// else from a recursive call that continues the scan.
			if (token.TokenStatus == TTokenStatus.tsDeleted)
			{
				if (RecoverToken != null)
				{
					token = RecoverToken;
					RecoverToken = null;
				}
				else
				{
					token = GetASourceToken(IsIgnore);
				}
			}
			return token;
		}

		/// <summary>
		/// Every node gets the current statement, vendor and this parser. With AutoFreebyParse, it
		/// is also added to the statement's yaccobj list, or to parsetreeobjs when there is no
		/// statement.
		/// </summary>
		public TLz_Node yaccmakenode(TLz_Node.MetaTLz_Node nodetype, bool AutoFreebyParse = true)
		{
			TLz_Node node = gudusoft.gsqlparser.Units.u_nodes.makenode(nodetype);
			node.OwnerStmt = SqlStatement;
			node.DBVendor = DBVendor;
			node.OwnerParser = this;
			if (AutoFreebyParse)
			{
				if (SqlStatement != null)
					(SqlStatement as TCustomSqlStatement).yaccobj.Add(node);
				else
					parsetreeobjs.Add(node);
			}
			return node;
		}

		/// <summary>
		/// Builds a new list with obj first, then every item of list; the source list is emptied. A
		/// select-statement node passed as obj is left out when IsParse is true; source tokens are
		/// always added.
		/// </summary>
		public TLz_List yacclcons(object obj, TLz_List list, bool IsParse = true)
		{
			TLz_List result = yaccmakenode(TLz_List.MetaTLz_List.Instance, true) as TLz_List;
			if (obj is TSourceToken)
			{
				result.Add(obj);
			}
			else
			{
				TLz_Node node = obj as TLz_Node;
				if (!(node.Nodetype == TNodeTag.T_SelectStmt && IsParse))
					result.Add(obj);
			}
			if (list != null)
			{
				int lastIndex = list.Count() - 1;
				for (int i = 0; i <= lastIndex; i++)
					result.Add(list[i]);
				list.Clear();
			}
			return result;
		}

		public TLz_List yaccmakeList1(object x1, bool IsParse = true)
		{
			return yacclcons(x1, null, IsParse);
		}

		/// <summary>
		/// Example: yaccmakeList2(a, b) builds [b], then yacclcons puts a in front, giving [a, b].
		/// </summary>
		public TLz_List yaccmakeList2(object x1, object x2, bool IsParse = true)
		{
			return yacclcons(x1, yaccmakeList1(x2, true), IsParse);
		}

		/// <summary>
		/// Moves all items of l2 onto the end of l1 and empties l2. If either list is null the
		/// other is returned, and the same list passed twice is returned unchanged rather than
		/// doubled.
		/// </summary>
		public TLz_List yaccnconc(TLz_List l1, TLz_List l2)
		{
			if (l1 == null)
				return l2;
			if (l2 == null)
				return l1;
			if (object.Equals(l1, l2))
				return l1;
			int lastIndex = l2.Count() - 1;
			for (int i = 0; i <= lastIndex; i++)
				l1.Add(l2[i]);
			l2.Clear();
			return l1;
		}

		/// <summary>
		/// Appends by wrapping obj in a one-element list and concatenating it onto list.
		/// </summary>
		public TLz_List yacclappend(TLz_List list, object obj, bool IsParse = true)
		{
			return yaccnconc(list, yaccmakeList1(obj, IsParse));
		}

		/// <summary>
		/// Builds a binary or unary expression node. The original children get parentNode set to
		/// it, with childofparent 1 for left and 2 for right. Each operand is then normalized as
		/// shown below.
		/// </summary>
		public TLz_Node yaccmakeA_Expr(TLzOpType oper, TSourceToken opname, TLz_Node lexpr, TLz_Node rexpr)
		{
			TLzCustomExpression expr = yaccmakenode(TLzCustomExpression.MetaTLzCustomExpression.Instance, true) as TLzCustomExpression;
			expr.oper = oper;
			expr.opname = opname;
			if (lexpr != null)
			{
				lexpr.parentNode = expr;
				lexpr.childofparent = 1;
			}
			if (rexpr != null)
			{
				rexpr.parentNode = expr;
				rexpr.childofparent = 2;
			}

			TSelectSqlStatement subquery;
			TLzCustomExpression wrapper;
			// A raw select node becomes the Root of a new TSelectSqlStatement registered in
			// parsetreeobjs, and the global SubqueryInExpr counter goes up by one per subquery.
			if (lexpr != null && lexpr.Nodetype == TNodeTag.T_SelectStmt)
			{
				subquery = new TSelectSqlStatement(DBVendor);
				subquery.Root = lexpr;
				gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.SubqueryInExpr++;
				parsetreeobjs.Add(subquery);
				expr.lexpr = subquery;
			}
			else if (lexpr != null && lexpr.Nodetype == TNodeTag.T_TranslatedSelectStmt)
			{
				gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.SubqueryInExpr++;
				expr.lexpr = lexpr;
			}
			else if (lexpr != null && lexpr.Nodetype == TNodeTag.T_Attr && oper != TLzOpType.Expr_Attr)
			{
				wrapper = yaccmakenode(TLzCustomExpression.MetaTLzCustomExpression.Instance, true) as TLzCustomExpression;
				wrapper.oper = TLzOpType.Expr_Attr;
				wrapper.opname = null;
				wrapper.lexpr = lexpr;
				expr.lexpr = wrapper;
			}
			else if (lexpr == null || lexpr.Nodetype != TNodeTag.T_Ident)
			{
				// Constants get an Expr_Const wrapper in the same way. When oper is already
				// Expr_Const, as from yaccmakeExprFromConst, no second wrapper is added.
				if (lexpr != null && lexpr.Nodetype == TNodeTag.T_Const && oper != TLzOpType.Expr_Const)
				{
					wrapper = yaccmakenode(TLzCustomExpression.MetaTLzCustomExpression.Instance, true) as TLzCustomExpression;
					wrapper.oper = TLzOpType.Expr_Const;
					wrapper.opname = null;
					wrapper.lexpr = lexpr;
					expr.lexpr = wrapper;
				}
				else if (oper == TLzOpType.Expr_Parenthesis)
				{
					if (lexpr != null)
					{
						if (lexpr.Nodetype == TNodeTag.T_List)
							expr.lexpr = gudusoft.gsqlparser.Units.lzexpression.exprlisttobinaryexpr(this, lexpr as TLz_List);
						else
							expr.lexpr = lexpr;
					}
				}
				else
				{
					expr.lexpr = lexpr;
				}
			}
			else
			{
				expr.lexpr = lexpr;
			}

			// The right operand follows the same rules as the left, except that it has no
			// parenthesis-list conversion.
			if (rexpr != null && rexpr.Nodetype == TNodeTag.T_SelectStmt)
			{
				subquery = new TSelectSqlStatement(DBVendor);
				subquery.Root = rexpr;
				gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.SubqueryInExpr++;
				parsetreeobjs.Add(subquery);
				expr.rexpr = subquery;
			}
			else if (rexpr != null && rexpr.Nodetype == TNodeTag.T_TranslatedSelectStmt)
			{
				gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.SubqueryInExpr++;
				expr.rexpr = rexpr;
			}
			else if (rexpr != null && rexpr.Nodetype == TNodeTag.T_Attr && oper != TLzOpType.Expr_Attr)
			{
				wrapper = yaccmakenode(TLzCustomExpression.MetaTLzCustomExpression.Instance, true) as TLzCustomExpression;
				wrapper.oper = TLzOpType.Expr_Attr;
				wrapper.opname = null;
				wrapper.lexpr = rexpr;
				expr.rexpr = wrapper;
			}
			else if (rexpr == null || rexpr.Nodetype != TNodeTag.T_Ident)
			{
				if (rexpr != null && rexpr.Nodetype == TNodeTag.T_Const && oper != TLzOpType.Expr_Const)
				{
					wrapper = yaccmakenode(TLzCustomExpression.MetaTLzCustomExpression.Instance, true) as TLzCustomExpression;
					wrapper.oper = TLzOpType.Expr_Const;
					wrapper.opname = null;
					wrapper.lexpr = rexpr;
					expr.rexpr = wrapper;
				}
				else
				{
					expr.rexpr = rexpr;
				}
			}
			else
			{
				expr.rexpr = rexpr;
			}
			return expr;
		}

		/// <summary>
		/// The set token and the operator type are stored on a new select node. An operand that is
		/// not a TLz_SelectStmt becomes null through the as casts.
		/// </summary>
		public TLz_Node yaccmakeSetOp(TSelectSetType op, TSourceToken settoken, TLz_Node larg, TLz_Node rarg)
		{
			TLz_SelectStmt stmt = yaccmakenode(TLz_SelectStmt.MetaTLz_SelectStmt.Instance, true) as TLz_SelectStmt;
			stmt.op = op;
			stmt._settoken = settoken;
			stmt.larg = larg as TLz_SelectStmt;
			stmt.rarg = rarg as TLz_SelectStmt;
			return stmt;
		}

		/// <summary>
		/// Wraps a literal token in a TLz_Const tagged with pnodeTag, records the token in
		/// RawTokens, and returns it as an Expr_Const expression.
		/// </summary>
		public TLz_Node yaccmakeExprFromConst(TSourceToken obj, TNodeTag pnodeTag)
		{
			TLz_Node node = yaccmakenode(TLz_Const.MetaTLz_Const.Instance, true);
			(node as TLz_Const).valtype = pnodeTag;
			(node as TLz_Const).valtoken = obj;
			node.RawTokens.Add(obj);
			return yaccmakeA_Expr(TLzOpType.Expr_Const, null, node, null);
		}

		/// <summary>
		/// Makes a single-name attribute and returns it already wrapped as an Expr_Attr expression.
		/// </summary>
		public TLz_Node yaccmakeAttrExprFromColId(TSourceToken obj)
		{
			TLz_Node node = yaccmakenode(TLz_Attr.MetaTLz_Attr.Instance, true);
			(node as TLz_Attr).relname = obj;
			(node as TLz_Attr).paramNo = null;
			(node as TLz_Attr).attrs = null;
			(node as TLz_Attr).indirection = null;
			return yaccmakeA_Expr(TLzOpType.Expr_Attr, null, node, null);
		}

		public TLz_Node yyacmakeExpressionList(TLz_Node expr)
		{
			return null;
		}

		/// <summary>
		/// Unlike yaccmakeAttrExprFromColId, this returns the bare attribute node without an
		/// expression wrapper.
		/// </summary>
		public TLz_Node yaccmakeAttrFromSourceToken(TSourceToken st)
		{
			TLz_Node node = yaccmakenode(TLz_Attr.MetaTLz_Attr.Instance, true);
			(node as TLz_Attr).relname = st;
			(node as TLz_Attr).paramNo = null;
			(node as TLz_Attr).attrs = null;
			(node as TLz_Attr).indirection = null;
			return node;
		}

		/// <summary>
		/// For a qualified name like a.b, the first token is relname, the dot is kept as the
		/// separator token, and the second token becomes a one-element attrs list.
		/// </summary>
		public TLz_Node yaccmakeAttrFromSourceToken(TSourceToken st, TSourceToken st2, TSourceToken dot)
		{
			TLz_Node node = yaccmakenode(TLz_Attr.MetaTLz_Attr.Instance, true) as TLz_Attr;
			(node as TLz_Attr).relname = st;
			(node as TLz_Attr)._tokensep = dot;
			(node as TLz_Attr).paramNo = null;
			(node as TLz_Attr).attrs = yaccmakeList1(st2, true);
			(node as TLz_Attr).indirection = null;
			return node;
		}

		/// <summary>
		/// Lexes pTokenStr with the lexer chosen for the vendor and stores the first token as
		/// RecoverToken, so the next GetASourceToken returns it. Returns -1 for empty input or when
		/// an exception is swallowed, 0 when the lexer yields nothing, and 1 on success.
		/// </summary>
		public int AddRecoverToken(string pTokenStr)
		{
			int result = -1;
			if (string.IsNullOrEmpty(pTokenStr))
				return result;

			// Normalizes the vendor before it chooses the lexer.
			DBVendor = gudusoft.gsqlparser.Units.lzbasetype.CheckDbVendor(DBVendor);
			TLzCustomLexer lexer;
			switch (DBVendor)
			{
				case TDbVendor.DbVGeneric:
				case TDbVendor.DbVSybase:
				case TDbVendor.DbVInformix:
				case TDbVendor.DbVPostgresql:
				case TDbVendor.DbVfirebird:
					lexer = null;
					break;
				case TDbVendor.DbVAccess:
					lexer = new TLzLexerMsaccess(null);
					break;
				case TDbVendor.DbVMssql:
					lexer = new TLzLexerMssql(null);
					break;
				case TDbVendor.DbVMysql:
					lexer = new TLzLexerMySQL(null);
					break;
				case TDbVendor.DbVOracle:
					lexer = new TLzLexerOracle(null);
					break;
				default:
					lexer = null;
					break;
			}

			Borland.Vcl.TMemoryStream input = new Borland.Vcl.TMemoryStream();
			Borland.Vcl.TMemoryStream output = new Borland.Vcl.TMemoryStream();
			Borland.Vcl.TMemoryStream errors = new Borland.Vcl.TMemoryStream();
			Borland.Vcl.TStringList lines = new Borland.Vcl.TStringList();
			lines.Add(pTokenStr);
			try
			{
				try
				{
					// The string is written to a memory stream, which is rewound to position 0 so
					// the lexer reads it from the start.
					lines.SaveToStream((Borland.Vcl.TStream)input);
					input.Position = 0L;
					lexer.yyinput = input;
					lexer.yyoutput = output;
					lexer.yyerrorfile = errors;
					lexer.yyclear();
					RecoverToken = new TSourceToken(null);
					// Blank unknown token with -1 positions; the lexer call below fills it in.
					gudusoft.gsqlparser.Units.u_nodes.NewSourceToken(ref RecoverToken, "", TTokenType.ttUnknown, TWordType.wtNotAWord, TCommentStyle.eNotAComment, -1, -1);
					if (lexer.yylexwrap(ref RecoverToken) == 0)
					{
						RecoverToken.Free();
						RecoverToken = null;
						result = 0;
					}
					else
					{
						// Kept in parsetreeobjs, which the next yyparse clears and Dispose frees.
						parsetreeobjs.Add(RecoverToken);
						result = 1;
					}
				}
				catch (System.Exception)
				{
				}
			}
			finally
			{
				// The streams, the string list and the lexer are freed on every path, including
				// when the lexer throws.
				lines.Free();
				input.Free();
				output.Free();
				errors.Free();
				lexer.Free();
			}
			return result;
		}

		[Browsable(false)]
		public TLz_Node Root
		{
			get { return fcRoot; }
			set { fcRoot = value; }
		}

		[Browsable(false)]
		public TSourceToken CurrentSourceToken
		{
			get { return fcCurrentSourceToken; }
			set { fcCurrentSourceToken = value; }
		}

		[Browsable(false)]
		public TSourceTokenList SourceTokenList
		{
			get { return fcSourceTokenList; }
			set { fcSourceTokenList = value; }
		}

		[Browsable(false)]
		public TSourceTokenList TempSourceTokenList1
		{
			get { return FTempSourceTokenList; }
			set { SetTempSourceTokenList(value); }
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public TParseErrorMessageProc get_OnParseErrorHandle()
		{
			return fpOnParseErrorHandle;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnParseErrorHandle(TParseErrorMessageProc Value)
		{
			fpOnParseErrorHandle = Value;
		}

		/// <summary>
		/// The event holds one handler: add replaces any previous handler, and remove clears it
		/// only when given the same delegate. The other events below follow the same pattern.
		/// </summary>
		[Browsable(false)]
		public event TParseErrorMessageProc OnParseErrorHandle
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { set_OnParseErrorHandle(value); }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				if ((object)get_OnParseErrorHandle() == (object)value)
					set_OnParseErrorHandle(null);
			}
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public TOnParserTokenEvent get_OnParserToken()
		{
			return FOnParserTokenEvent;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnParserToken(TOnParserTokenEvent Value)
		{
			SetOnParserTokenEvent(Value);
		}

		[Browsable(false)]
		public event TOnParserTokenEvent OnParserToken
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { set_OnParserToken(value); }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				if ((object)get_OnParserToken() == (object)value)
					set_OnParserToken(null);
			}
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public TOnParserTokenErrorEvent get_OnParserTokenError()
		{
			return FOnParserTokenError;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnParserTokenError(TOnParserTokenErrorEvent Value)
		{
			SetOnParserTokenError(Value);
		}

		[Browsable(false)]
		public event TOnParserTokenErrorEvent OnParserTokenError
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { set_OnParserTokenError(value); }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				if ((object)get_OnParserTokenError() == (object)value)
					set_OnParserTokenError(null);
			}
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public TOnBindVarEvent get_OnBindVar()
		{
			return FOnBindVar;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnBindVar(TOnBindVarEvent Value)
		{
			SetOnBindVar(Value);
		}

		[Browsable(false)]
		public event TOnBindVarEvent OnBindVar
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { set_OnBindVar(value); }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				if ((object)get_OnBindVar() == (object)value)
					set_OnBindVar(null);
			}
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public TOnSqlVarEvent get_OnSqlVar()
		{
			return FOnSqlVar;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnSqlVar(TOnSqlVarEvent Value)
		{
			SetOnSqlVar(Value);
		}

		[Browsable(false)]
		public event TOnSqlVarEvent OnSqlVar
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { set_OnSqlVar(value); }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				if ((object)get_OnSqlVar() == (object)value)
					set_OnSqlVar(null);
			}
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public TOnGetRawSqlStatementEvent get_OnGetRawSqlStatement()
		{
			return FOnGetRawSqlStatement;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnGetRawSqlStatement(TOnGetRawSqlStatementEvent Value)
		{
			SetOnGetRawSqlStatement(Value);
		}

		[Browsable(false)]
		public event TOnGetRawSqlStatementEvent OnGetRawSqlStatement
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { set_OnGetRawSqlStatement(value); }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				if ((object)get_OnGetRawSqlStatement() == (object)value)
					set_OnGetRawSqlStatement(null);
			}
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public TAfterParseSql get_AfterParseSql()
		{
			return FAfterParseSql;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public void set_AfterParseSql(TAfterParseSql Value)
		{
			SetAfterParseSql(Value);
		}

		[Browsable(false)]
		public event TAfterParseSql AfterParseSql
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { set_AfterParseSql(value); }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				if ((object)get_AfterParseSql() == (object)value)
					set_AfterParseSql(null);
			}
		}

		/// <summary>
		/// Creates the command object lazily through getSqlCmds.
		/// </summary>
		[Browsable(false)]
		public object SqlCmds
		{
			get { return getSqlCmds(); }
		}

		/// <summary>
		/// Accessing these properties creates the lists on first use, so callers never see null.
		/// </summary>
		[Browsable(false)]
		public Borland.Vcl.TObjectList parsetreeobjs
		{
			get { return getparsetreeobjs(); }
		}

		[Browsable(false)]
		public Borland.Vcl.TObjectList topobjs
		{
			get { return gettopobjs(); }
		}
	}
}
