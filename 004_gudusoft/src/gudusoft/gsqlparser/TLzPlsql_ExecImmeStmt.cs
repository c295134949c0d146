/*
 * Models a PL/SQL statement made of two leading raw tokens, a dynamic expression and optional
 * INTO, USING and return clauses, and turns it back into text. DoParseStatement runs the base
 * parse, then builds binary expressions and list wrappers from the into and return lists.
 * p3_subnode and Dispose use those wrappers, so they exist only after parsing. GetAsText and
 * Iterate walk the clauses in the same order, and CreatePP attaches a TLzPlsql_ExecImmeStmtPP that
 * renders pretty text from this statement's fields.
 */
using System;
using System.Linq;
using Borland.Delphi;
using gudusoft.gsqlparser;
using gudusoft.gsqlparser.Units;



namespace gudusoft.gsqlparser
{
[Borland.Delphi.TUnitName("gudusoft.gsqlparser.plsqlstatement")]
internal class TLzPlsql_ExecImmeStmt: TLzPlsql_Stmt
{
	/// <summary>
	/// Clause parts are filled in from outside this class. A null _into_list or _using_list means
	/// that clause is absent, while the return clause is judged by _returnnode.list1.
	/// </summary>
	public TLz_Node _expr = null;
	public TLz_List _into_list = null;
	public TLz_List _using_list = null;
	public TLz_DummyNode _returnnode = null;

	public TLzCustomExpression IntoExprList = null;

    public TSourceToken _tokeninto = null;
    public TSourceToken _tokenusing = null;

    public TSourceToken _stBulk = null;
    public TSourceToken _stCollect = null;


	public TLzCustomExpression ReturnNameList = null;

	/// <summary>
	/// These wrappers are created in DoParseStatement, used by p3_subnode and freed in Dispose.
	/// </summary>
	public TLzExpressionList p3_intolist;
	public TLzNameList p3_returnnamelist;

	protected internal override string GetAsText()
	{
		string Result = "";
		string var = "";
		// The keyword tokens come from RawTokens[0] and [1], joined by DmChars, and the trimmed
		// expression is passed to AdjustPos with 18.
		var = Borland.Vcl.Units.SysUtils.Trim(_expr.AsText);
		Result = RawTokens[0].AsText + lzbasetype.DmChars + RawTokens[1].AsText + lzbasetype.DmChars + lzbasetype.AdjustPos(var, 18);
		if (_into_list != null)
		{
			if (_stBulk != null)
			{
				Result = (Result + " ") + _stBulk.AsText + " " + _stCollect.AsText;
			}
			// The INTO list goes to AdjustPos at the current printed length plus 5, so a
			// 40-character Result gives 45.
			Result = (((Result + " ") + _tokeninto.AsText) + lzbasetype.DmChars) + lzbasetype.AdjustPos(IntoExprList.AsText, (lzbasetype.GetPPLength(Result) + 4) + 1);
		}
		if (_using_list != null)
		{
			Result = (Result + lzbasetype.return_code + " ") + _tokenusing.AsText;
			var = "";
			// Str1 is raised to Count so the do-while runs i = 0..Count-1. With 3 items it runs 0,
			// 1, 2, and an empty list skips the loop.
			int Str1 = (_using_list.Count() - 1);
			int i = 0;
			if (Str1 >= i)
			{
				Str1++;
				do
				{
					string Str2 = "";
					TLz_DummyNode tempint1 = (_using_list[i] as TLz_DummyNode);
					// int1 picks the shape: 1 is the bare node, 2 and 3 put token2 before it, and
					// 4 puts token2, DmChars and token3 before it. Other values add nothing.
					switch (tempint1.int1)
					{
						case 1:
							Str2 = tempint1.node1.AsText;
							break;
						case 2:
							Str2 = (tempint1.token2.AsText + " ") + tempint1.node1.AsText;
							break;
						case 3:
							Str2 = (tempint1.token2.AsText + " ") + tempint1.node1.AsText;
							break;
						case 4:
							Str2 = ((tempint1.token2.AsText + lzbasetype.DmChars) + tempint1.token3.AsText + " ") + tempint1.node1.AsText;
							break;
					}
					var += Str2;
					// Every item but the last is followed by the next item's TokenBefore as a
					// separator, so none trails the list.
					if (i != (_using_list.Count() - 1))
					{
						var += (_using_list[i + 1] as TLz_DummyNode).TokenBefore.AsText;
					}
					++i;
				} while (i != Str1);
			}
			Result = (Result + " ") + var;
		}
		// The return clause starts after PPAddLinebreak and prints its two tokens before
		// ReturnNameList.
		if (_returnnode.list1 != null)
		{
			Result = lzbasetype.PPAddLinebreak(Result);
			Result = (lzbasetype.PPAddLinebreak(Result) + _returnnode.token1.AsText + lzbasetype.DmChars) + _returnnode.token2.AsText;
			Result = (Result + " ") + ReturnNameList.AsText;
		}
		if (_semicolon != null)
		{
			Result = Result + _semicolon.AsText;
		}
		return Result;
	}



	/// <summary>
	/// Drops the clause references and detaches lexpr from the built expressions before the base
	/// clear runs.
	/// </summary>
	protected internal override int DoClear()
	{
		int Result = 0;
		_expr = null;
		_into_list = null;
		_using_list = null;
		_returnnode = null;
		if (IntoExprList != null)
		{
			IntoExprList.lexpr = null;
		}
		if (ReturnNameList != null)
		{
			ReturnNameList.lexpr = null;
		}
		Result = base.DoClear();
		return Result;
	}

	protected internal override void CreatePP()
	{
		if (fPP == null)
		{
			fPP = new TLzPlsql_ExecImmeStmtPP(this);
		}
	}

	/// <summary>
	/// Sets the node tag and statement type; all clause fields start null until the parser fills
	/// them.
	/// </summary>
	public TLzPlsql_ExecImmeStmt(TDbVendor @pDbVendor = TDbVendor.DbVGeneric):base(@pDbVendor)
	{
		Nodetype = TNodeTag.T_Plsql_ExecImmeStmt;
		SqlStatementType = TSqlStatementType.sstPlsql_ExecImmeStmt;
		_expr = null;
		_into_list = null;
		_using_list = null;
		_returnnode = null;
		_tokeninto = null;
		IntoExprList = null;
		ReturnNameList = null;
		p3_intolist = null;
		p3_returnnamelist = null;
	}

    /// <summary>
    /// Frees the wrappers made in DoParseStatement before base disposal, and Disposed_ makes later
    /// calls do nothing.
    /// </summary>
    public override void Dispose()
    {
        if (!Disposed_)
        {
		    if (p3_intolist != null)
		    {
			    p3_intolist.Free();
		    }
		    if (p3_returnnamelist != null)
		    {
			    p3_returnnamelist.Free();
		    }
            base.Dispose();
            Disposed_ = true;
        }
    }

	/// <summary>
	/// Forces the plsqlstatement unit's class constructor to run before this type is used.
	/// </summary>
	static TLzPlsql_ExecImmeStmt()
	{
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.plsqlstatement).TypeHandle);
	}

	[System.CLSCompliant(false)]
	[System.Runtime.InteropServices.ComVisible(false)]
	public class aco: TLzPlsql_Stmt.TLzPlsql_StmtClass
	{
        public static TLzPlsql_ExecImmeStmt.aco ids = new TLzPlsql_ExecImmeStmt.aco();
		public aco()
		{
			FInstanceTypeHandle = typeof(TLzPlsql_ExecImmeStmt).TypeHandle;
			FClassParent = gudusoft.gsqlparser.TLzPlsql_Stmt.TLzPlsql_StmtClass.Instance;
		}

		public override object __n44d8890f883820620ec58307(TDbVendor @pDbVendor = TDbVendor.DbVGeneric)
		{
			object Result = new TLzPlsql_ExecImmeStmt(pDbVendor);
			return Result;
		}
		static aco()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLzPlsql_ExecImmeStmt).TypeHandle);
		}
	}

	/// <summary>
	/// Relies on DoParseStatement having created p3_intolist and p3_returnnamelist for whichever
	/// clauses are present.
	/// </summary>
	protected internal override void p3_subnode()
	{
		if (_into_list != null)
		{
			p3_intolist.ppv3(this, false, 0, 0, RawTokens[0], TLzOwnerLocation.elUnknown);
		}
		if (_returnnode.list1 != null)
		{
			p3_returnnamelist.ppv3(this, false, 0, 0, _returnnode.token1, TLzOwnerLocation.elUnknown);
		}
	}

	/// <summary>
	/// Requests a line break before the USING keyword and before the return clause's first token.
	/// </summary>
	protected internal override void p3_linebreak()
	{
		if (_using_list != null)
		{
			_tokenusing.pp_linebreakbefore = 1;
		}
		if (_returnnode.list1 != null)
		{
			_returnnode.token1.pp_linebreakbefore = 1;
		}
	}

	public override int DoParseStatement(TCustomSqlStatement @pSql)
	{
		int Result = 0;
		// The base parse runs first, and the clause expressions are then parsed in the elplsqlexpr
		// location.
		Result = base.DoParseStatement(pSql);
		if (_into_list != null)
		{
			IntoExprList = lzexpression.exprlisttobinaryexpr(this, _into_list);
            IntoExprList.doParse(pSql, TLzOwnerLocation.elplsqlexpr, true, null);
			p3_intolist = new TLzExpressionList(_into_list);
		}
		if (_returnnode.list1 != null)
		{
			ReturnNameList = lzexpression.namelisttobinaryexpr(this, _returnnode.list1);
			ReturnNameList.doParse(pSql, TLzOwnerLocation.elplsqlexpr, true, null);
			p3_returnnamelist = new TLzNameList(_returnnode.list1);
		}
		return Result;
	}

	public override void Iterate(TLzVisitorAbs @pVisitor)
	{
		// Nothing is visited once the visitor has stopped. Otherwise Depth rises for the children
		// and drops again in finally, even on error.
		if (pVisitor.ContinueVisiting)
		{
			pVisitor.Depth += 1;
			try
			{
				pVisitor.PreExecute(this);
				RawTokens[0].Iterate(pVisitor);
				RawTokens[1].Iterate(pVisitor);
				_expr.Iterate(pVisitor);
				if (_into_list != null)
				{
					if (_stBulk != null){
						_stBulk.Iterate(pVisitor);
					}
					if (_stCollect != null){
						_stCollect.Iterate(pVisitor);
					}
					_tokeninto.Iterate(pVisitor);
					u_nodes.IterateExprlist(_into_list, pVisitor);
				}
				if (_using_list != null)
				{
					_tokenusing.Iterate(pVisitor);
					int exp = 0;
					int var = (_using_list.Count() - 1);
					int i = exp;
					if (var >= i)
					{
						var++;
						do
						{
							TLz_DummyNode tempint1 = (_using_list[i] as TLz_DummyNode);
							if (tempint1.int1 == 1)
							{
								tempint1.node1.Iterate(pVisitor);
							}
							else if (tempint1.int1 == 2 || tempint1.int1 == 3)
							{
								tempint1.token2.Iterate(pVisitor);
								tempint1.node1.Iterate(pVisitor);
							}
							else if (tempint1.int1 == 4)
							{
								tempint1.token2.Iterate(pVisitor);
								tempint1.token3.Iterate(pVisitor);
								tempint1.node1.Iterate(pVisitor);
							}
							if (i != (_using_list.Count() - 1))
							{
								(_using_list[i + 1] as TLz_DummyNode).TokenBefore.Iterate(pVisitor);
							}
							++i;
						} while (i != var);
					}
				}
				if (_returnnode.list1 != null)
				{
					_returnnode.token1.Iterate(pVisitor);
					_returnnode.token2.Iterate(pVisitor);
					u_nodes.IterateNamelist(_returnnode.list1, pVisitor, true);
				}
				if (_semicolon != null)
				{
					_semicolon.Iterate(pVisitor);
				}
				pVisitor.PostExecute(this);
			}
			catch (Exception E)
			{
				Exception Errorex = E;
				Errorex = null;
				// Any error during the walk is replaced by a new exception whose message is the
				// class name plus " Iterate".
				throw new Exception(TLzComponent.ClassName((object)Borland.Delphi.Units.System.GetMetaClassOf(this) as TLzPlsql_ExecImmeStmt.aco) + " Iterate");
			}
			finally
			{
				pVisitor.Depth -= 1;
			}
		}
	}


}

}
