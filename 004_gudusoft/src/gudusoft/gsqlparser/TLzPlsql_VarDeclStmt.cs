/*
 * Parse-tree node for one PL/SQL declaration whose shape is chosen by _declType: exception init,
 * subtype, exception, constant or plain variable. The same _declType branches drive GetAsText,
 * Iterate and the pretty printer class, and each branch reads fixed RawTokens positions that must
 * already be filled. The name, type and not-null flag are read through caching getters.
 * DoParseStatement parses the initial-value expression after the base statement, and
 * p3_collectaligntoken hands variable type tokens to the enclosing node.
 */
using System;
using RawStringType = System.String;
using gudusoft.gsqlparser;
using Borland.Delphi;
using Borland.Delphi.Units;
using System.Runtime.InteropServices;
using System.ComponentModel;
using gudusoft.gsqlparser.Units;
namespace gudusoft.gsqlparser
{
	/// <summary>
	///  variable declaration statement
	/// </summary>

	/// <summary>
	/// Declaration variable statement
	/// i_variable [CONSTANT] type [NOT NULL] [:= expression]
	/// </summary>
	[Borland.Delphi.TUnitName("gudusoft.gsqlparser.plsqlstatement")]
	internal class TLzPlsql_VarDeclStmt : TLzPlsql_Stmt
	{
		/// <summary>
		/// Metaclass whose factory override takes a database vendor, not an owner, and builds a
		/// TLzPlsql_VarDeclStmt for it.
		/// </summary>
		[CLSCompliant(false), ComVisible(false)]
		public class VarDeclStmtMetaClass : abg
		{
			public static VarDeclStmtMetaClass Instance;
			public  VarDeclStmtMetaClass()
			{
				FInstanceTypeHandle = typeof(TLzPlsql_VarDeclStmt).TypeHandle;
				FClassParent = TLzPlsql_Stmt.TLzPlsql_StmtClass.Instance;
			}
			static VarDeclStmtMetaClass()
			{
				Instance = new VarDeclStmtMetaClass();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLzPlsql_VarDeclStmt).TypeHandle);
			}
			public override object __n44d8890f883820620ec58307([DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor)
			{
				object result;
				TLzPlsql_VarDeclStmt vla = new TLzPlsql_VarDeclStmt(pDbVendor);
				result = vla;
				return result;
			}
		}

		internal bool FIsNotNull;
		internal string FVarName;
		internal TLz_TypeName FVarDataType;
		internal string FVarNameAsText;
		internal string FVarNameAsPrettyText;
		/// <summary>
		/// variable name
		/// </summary>
		public TSourceToken _varname;
		/// <summary>
		/// variable data type
		/// </summary>
		public TLz_TypeName _typename;
		/// <summary>
		/// variable not null attribute
		/// </summary>
		public bool _notnull;
		/// <summary>
		/// initialize variable value
		/// </summary>
		public TLz_Node _declaration_expr;
		/// <summary>
		/// Selects which layout, and which RawTokens positions, every method below uses.
		/// </summary>
		public TDeclStmtType _declType;
		/// <summary>
		/// Holds the two NOT NULL tokens at RawTokens[0] and [1]; it must be set whenever _notnull
		/// is true.
		/// </summary>
		public TLz_DummyNode _notnullnode;
		internal bool GetIsNotNull()
		{
			bool result;
			// The cache is overwritten from _notnull on every read, so a value given through the
			// IsNotNull setter lasts only until the next read.
			FIsNotNull = _notnull;
			result = FIsNotNull;
			return result;
		}
		internal TLz_TypeName GetVarDataType()
		{
			TLz_TypeName result;
			// Fills the cache from _typename only while the cache is null; after that, including
			// after a setter call, later changes to _typename are not seen until DoClear resets
			// FVarDataType.
			if (FVarDataType == null && _typename != null)
			{
				FVarDataType = _typename;
			}
			result = FVarDataType;
			return result;
		}
		internal string GetVarNameAsPrettyText()
		{
			string result;
			result = FVarNameAsPrettyText;
			// Re-reads the token only when the cache is null or empty, so a non-empty value set
			// through VarNameAsPrettyText overrides the token text, while setting an empty string
			// brings the token text back.
			if ((!(result?.Length > 0)) && _varname != null)
			{
				FVarNameAsPrettyText = _varname.AsPrettyText;
			}
			result = FVarNameAsPrettyText;
			return result;
		}
		internal string GetVarNameAsText()
		{
			string result;
			result = FVarNameAsText;
			// Uses the same caching rule as the pretty form, but reads the token's plain AsText.
			if ((!(result?.Length > 0)) && _varname != null)
			{
				FVarNameAsText = _varname.AsText;
			}
			result = FVarNameAsText;
			return result;
		}
		protected internal override string GetAsText()
		{
			string result = "";
			// The exception-init form needs five raw tokens and prints the name in its pretty
			// form; it returns early, so none of the general parts below apply.
			if (_declType == TDeclStmtType.dstExcepInit)
			{
				result = RawTokens[0].AsText + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + RawTokens[1].AsText + RawTokens[2].AsText + this.VarNameAsPrettyText + RawTokens[3].AsText + _declaration_expr.AsText + RawTokens[4].AsText;
				if (_semicolon != null)
				{
					result += _semicolon.AsText;
				}
				return result;
			}
			if (_declType == TDeclStmtType.dstSubtype)
			{
				// The subtype form wraps the name between RawTokens[0] and RawTokens[1], each
				// separated by a space.
				result = RawTokens[0].AsText + " " + this.VarNameAsPrettyText + " " + RawTokens[1].AsText;
			}
			else
			{
				// Every other form starts with the plain name and one DmChars separator.
				result = this.VarNameAsText + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars);
			}
			// The exception and constant forms each append RawTokens[0] after the name; since they
			// test equal values, at most one applies.
			if (_declType == TDeclStmtType.dstException)
			{
				result += " " + RawTokens[0].AsText;
			}
			if (_declType == TDeclStmtType.dstConst)
			{
				result += " " + RawTokens[0].AsText;
			}
			if (VarDataType != null)
			{
				result += " " + VarDataType.AsText;
			}
			if (IsNotNull)
			{
				// NOT NULL is printed from the two tokens of _notnullnode, with one DmChars
				// between them.
				result = result + " " + _notnullnode.RawTokens[0].AsText + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + _notnullnode.RawTokens[1].AsText;
			}
			if (_declaration_expr != null)
			{
				// The initial value's continuation lines are placed at the printed length so far
				// plus one for the space.
				result += " " + lzbasetype.AdjustPos(_declaration_expr.AsText, lzbasetype.GetPPLength(result) + 1);
			}
			if (_semicolon != null)
			{
				result += _semicolon.AsText;
			}
			return result;
		}
		protected internal override int DoClear()
		{
			int result = default(int);
			FIsNotNull = false;
			FVarName = "";
			FVarDataType = null;
			result = base.DoClear();
			return result;
		}
		protected internal override void CreatePP()
		{
			if (fPP == null)
			{
				fPP = new TLzPlsql_VarDeclStmtPP(this);
			}
		}
		protected internal override void p3_subnode()
		{
			// The exception-init expression is laid out against RawTokens[0], and nothing else is
			// handled; other forms lay out only the initial value, and only when there is one.
			if (_declType == TDeclStmtType.dstExcepInit)
			{
				_declaration_expr.ppv3(this, false, 0, 0, RawTokens[0]);
				return;
			}
			switch (_declType)
			{
				default:
					if (_declaration_expr != null)
					{
						_declaration_expr.ppv3(this, false, 0, 0, RawTokens[0]);
					}
					break;
			}
		}
		protected internal override void p3_collectaligntoken()
		{
			if (_declType == TDeclStmtType.dstVar)
			{
				// For plain variables, the first token of the type name is added to the enclosing
				// node's p3_aligntokens; _typename must be set for this form.
				upLevelNode.p3_aligntokens.Add(_typename.StartToken);
			}
		}
		[Browsable(false)]
		public string VarNameAsText
		{
			get
			{
				string result = default(string);
				result = GetVarNameAsText();
				return result;
			}
			set
			{
				FVarNameAsText = value;
			}
		}
		[Browsable(false)]
		public string VarNameAsPrettyText
		{
			get
			{
				string result = default(string);
				result = GetVarNameAsPrettyText();
				return result;
			}
			set
			{
				FVarNameAsPrettyText = value;
			}
		}
		[Browsable(false)]
		public TLz_TypeName VarDataType
		{
			get
			{
				TLz_TypeName result = default(TLz_TypeName);
				result = GetVarDataType();
				return result;
			}
			set
			{
				FVarDataType = value;
			}
		}
		[Browsable(false)]
		public bool IsNotNull
		{
			get
			{
				bool result = default(bool);
				result = GetIsNotNull();
				return result;
			}
			set
			{
				FIsNotNull = value;
			}
		}
		public TLzPlsql_VarDeclStmt([DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor) : base(pDbVendor)
		{
			Nodetype = TNodeTag.T_Plsql_VarDecl;
			SqlStatementType = TSqlStatementType.sstPlsql_VarDecl;
			_varname = null;
			_typename = null;
			_notnull = false;
			_declaration_expr = null;
			FIsNotNull = false;
			FVarName = "";
			FVarDataType = null;
			_declType = TDeclStmtType.dstNone;
			_notnullnode = null;
		}
		public override void Dispose()
		{
			if (!Disposed_)
			{
				base.Dispose();
				Disposed_ = true;
			}
		}
		public override int DoParseStatement(TCustomSqlStatement pSql)
		{
			int result = default(int);
			// After base parsing, a CASE expression is parsed with its own DoParse, and any other
			// expression with doParse in the elplsqlexpr location.
			result = base.DoParseStatement(pSql);
			if (_declType == TDeclStmtType.dstExcepInit)
			{
				// For exception init, _declaration_expr is itself the expression to parse.
				if ((_declaration_expr as TLzPlsql_CaseExpr) is TLzPlsql_CaseExpr)
				{
					(_declaration_expr as TLzPlsql_CaseExpr).DoParse(this);
				}
				else
				{
					((TLzCustomExpression)(_declaration_expr as TLzCustomExpression)).doParse(this, TLzOwnerLocation.elplsqlexpr, true);
				}
			}
			if (_declaration_expr != null && _declType != TDeclStmtType.dstExcepInit)
			{
				// For the other forms, the expression sits inside a TLzPlsql_opt_declaration_expr
				// wrapper, and the wrapper's _expr is what gets parsed.
				if ((((_declaration_expr as TLzPlsql_opt_declaration_expr))._expr as TLzPlsql_CaseExpr) is TLzPlsql_CaseExpr)
				{
					(((_declaration_expr as TLzPlsql_opt_declaration_expr))._expr as TLzPlsql_CaseExpr).DoParse(this);
				}
				else
				{
					((TLzCustomExpression)(((_declaration_expr as TLzPlsql_opt_declaration_expr))._expr as TLzCustomExpression)).doParse(this, TLzOwnerLocation.elplsqlexpr, true);
				}
			}
			return result;
		}
		public override void Iterate(TLzVisitorAbs pVisitor)
		{
			if (pVisitor.ContinueVisiting)
			{
				pVisitor.Depth = pVisitor.Depth + 1;
				try
				{
					pVisitor.PreExecute(this);
					// Tokens are visited in the same order in which GetAsText prints them.
					if (_declType == TDeclStmtType.dstExcepInit)
					{
						RawTokens[0].Iterate(pVisitor);
						RawTokens[1].Iterate(pVisitor);
						RawTokens[2].Iterate(pVisitor);
						_varname.Iterate(pVisitor);
						RawTokens[3].Iterate(pVisitor);
						// The exception-init expression is visited here, and the later
						// initial-value check skips it.
						this._declaration_expr.Iterate(pVisitor);
						RawTokens[4].Iterate(pVisitor);
					}
					else if (_declType == TDeclStmtType.dstSubtype)
					{
						RawTokens[0].Iterate(pVisitor);
						_varname.Iterate(pVisitor);
						RawTokens[1].Iterate(pVisitor);
					}
					else
					{
						_varname.Iterate(pVisitor);
					}
					if (_declType == TDeclStmtType.dstException)
					{
						RawTokens[0].Iterate(pVisitor);
					}
					if (_declType == TDeclStmtType.dstConst)
					{
						RawTokens[0].Iterate(pVisitor);
					}
					// Tests the cached VarDataType but visits _typename.
					if (this.VarDataType != null)
					{
						_typename.Iterate(pVisitor);
					}
					if (IsNotNull)
					{
						_notnullnode.RawTokens[0].Iterate(pVisitor);
						_notnullnode.RawTokens[1].Iterate(pVisitor);
					}
					if (_declaration_expr != null && _declType != TDeclStmtType.dstExcepInit)
					{
						_declaration_expr.Iterate(pVisitor);
					}
					if (_semicolon != null)
					{
						_semicolon.Iterate(pVisitor);
					}
					pVisitor.PostExecute(this);
				}
				catch (Exception e)
				{
					Borland.Delphi.Units.System.CurrentException = e;
					Borland.Delphi.Units.System.CurrentException = null;
					// Wraps any failure with this class name and " Iterate", keeping the original
					// as the inner exception.
					throw new Exception(TLzComponent.ClassName(Borland.Delphi.Units.System.GetMetaClassOf(this) as VarDeclStmtMetaClass) + " Iterate", e);
				}
				finally
				{
					pVisitor.Depth = pVisitor.Depth - 1;
				}
			}
		}
		static TLzPlsql_VarDeclStmt()
		{
			// Ensures the plsqlstatement unit's static initialization has run before this class is
			// used.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.plsqlstatement).TypeHandle);
		}
	}
}
