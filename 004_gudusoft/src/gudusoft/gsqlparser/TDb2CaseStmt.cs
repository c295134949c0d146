/*
 * Models a DB2 CASE statement on a _TDb2CaseStmt node. The node holds either a simple WHEN clause,
 * which carries a selector expression, or a searched WHEN clause, and it closes with END CASE.
 * DoParseStatement copies the selector from the simple clause into _ndExpr and parses it along
 * with the clauses. BuildSql, p3_subnode and Iterate then read _ndExpr, so for a simple CASE they
 * depend on that parse having run. p3_subnode and p3_linebreak set the layout hints used for
 * pretty printing.
 */
namespace gudusoft.gsqlparser
{
	using System.Runtime.CompilerServices;
	using Borland.Delphi;
	using Borland.Delphi.Units;
	using gudusoft.gsqlparser.Units;
	using System;
	using Borland.Delphi.Classes;
	using Borland.Delphi.System;

[Borland.Delphi.TUnitName("gudusoft.gsqlparser.db2sqlstatement")]
internal class TDb2CaseStmt : TCustomDb2Stmt
{
protected internal override void BuildSql()
{
    _TDb2CaseStmt _node = (_TDb2CaseStmt) Root;
    FSqlDesc = _node._stCase.AsText;
    // _ndExpr is filled by DoParseStatement only for the simple form; for a searched CASE it is
    // null, so nothing follows the CASE token.
    if (_node._ndExpr != null)
    {
        FSqlDesc += gudusoft.gsqlparser.Units.lzbasetype.DmChars;
        FSqlDesc += _node._ndExpr.AsText;
    }
    if (_node._ndSimpleWhenClause != null)
    {
        // Each WHEN clause starts on a new line prefixed by IndentLen copies of DmChars, and
        // AdjustPos is given the same indent length. For example, an IndentLen of 2 puts two
        // DmChars before the clause text.
        FSqlDesc = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(FSqlDesc) + Borland.Delphi.Units.System.StringOfChar(gudusoft.gsqlparser.Units.lzbasetype.DmChars, gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.IndentLen);
        FSqlDesc = FSqlDesc + gudusoft.gsqlparser.Units.lzbasetype.AdjustPos(((_TDb2SimpleCaseStatementWhenClause)_node._ndSimpleWhenClause).AsText, gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.IndentLen);
    }
    if (_node._ndSearchedWhenClause != null)
    {
        FSqlDesc = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(FSqlDesc) + Borland.Delphi.Units.System.StringOfChar(gudusoft.gsqlparser.Units.lzbasetype.DmChars, gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.IndentLen);
        FSqlDesc = FSqlDesc + gudusoft.gsqlparser.Units.lzbasetype.AdjustPos(((_TDb2SearchedCaseStatementWhenClause)_node._ndSearchedWhenClause).AsText, gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.IndentLen);
    }
    // END starts its own line and is followed by DmChars and the closing CASE token.
    FSqlDesc = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(FSqlDesc) + _node._stEnd.AsText;
    FSqlDesc = FSqlDesc + gudusoft.gsqlparser.Units.lzbasetype.DmChars + _node._stEndCase.AsText;
    if (_semicolon != null)
    {
        FSqlDesc += _semicolon.AsText;
    }
}
protected internal override void clear()
{
    base.clear();
}
protected internal override void CreatePP()
{
    if (fPP == null)
    {
        fPP = new TDb2CaseStmtPP(this);
    }
}
/// <summary>
/// Passes layout hints to the children: the selector is anchored to the CASE token with no indent,
/// and each WHEN clause is flagged for a line break and indented by IndentLen.
/// </summary>
protected internal override void p3_subnode()
{
    _TDb2CaseStmt _node = (_TDb2CaseStmt) Root;
    if (_node._ndExpr != null)
    {
        _node._ndExpr.ppv3(this, false, 0, 0, _node._stCase, TLzOwnerLocation.elUnknown);
    }
    if (_node._ndSimpleWhenClause != null)
    {
        ((_TDb2SimpleCaseStatementWhenClause)_node._ndSimpleWhenClause).ppv3(this, true, gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.IndentLen, 0, null, TLzOwnerLocation.elUnknown);
    }
    if (_node._ndSearchedWhenClause != null)
    {
        ((_TDb2SearchedCaseStatementWhenClause)_node._ndSearchedWhenClause).ppv3(this, true, gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.IndentLen, 0, null, TLzOwnerLocation.elUnknown);
    }
}
/// <summary>
/// Forces a line break before END, so END CASE begins a new line in pretty output.
/// </summary>
protected internal override void p3_linebreak()
{
    ((_TDb2CaseStmt) Root)._stEnd.pp_linebreakbefore = 1;
}
static TDb2CaseStmt()
{
}

        public TDb2CaseStmt([global::System.Runtime.InteropServices.DefaultParameterValue(gudusoft.gsqlparser.TDbVendor.DbVGeneric)] TDbVendor pDbVendor) 
        : base(pDbVendor)
        {
            SqlStatementType = TSqlStatementType.sstDb2CaseStmt;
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
            int _result;
            // If the root is not a CASE node, the base result is returned unchanged.
            _result = base.DoParseStatement(pSql);

            if (fcRoot != null && fcRoot.Nodetype == TNodeTag.T_Db2CaseStmt)
            {
                try
                {
                    _TDb2CaseStmt _node = (_TDb2CaseStmt) fcRoot;
                    IsParsed = true;
                    _result = 0;

                    // _ndExpr is cleared first so that a searched CASE ends with no selector.
                    _node._ndExpr = null;
                    if (_node._ndSimpleWhenClause != null)
                    {
                        // The selector is taken from the simple clause, so the statement and the
                        // clause share one expression node.
                        _node._ndExpr = ((_TDb2SimpleCaseStatementWhenClause)_node._ndSimpleWhenClause)._ndExpr;
                        ((TLzCustomExpression)_node._ndExpr).doParse(this, TLzOwnerLocation.eldb2unknown, true, null);
                        ((_TDb2SimpleCaseStatementWhenClause)_node._ndSimpleWhenClause).DoParse(this);
                    }
                    if (_node._ndSearchedWhenClause != null)
                    {
                        ((_TDb2SearchedCaseStatementWhenClause)_node._ndSearchedWhenClause).DoParse(this);
                    }
                }
catch (Exception e)
{
    // The exception is recorded and then cleared without being rethrown, so the method returns
    // whatever _result holds at that point.
    object ex = e;
                Borland.Delphi.Units.System.CurrentException = ex;
                Borland.Delphi.Units.System.CurrentException = null;
}
}

return _result;
}
public override void Iterate(TLzVisitorAbs pVisitor)
{
    if (pVisitor.ContinueVisiting)
    {
        pVisitor.Depth = pVisitor.Depth + 1;
        try
        {
            _TDb2CaseStmt _node = (_TDb2CaseStmt) fcRoot;
            pVisitor.PreExecute(this);
            _node._stCase.Iterate(pVisitor);
            if (_node._ndSimpleWhenClause != null)
            {
                // This relies on _ndExpr having been set from the simple clause by
                // DoParseStatement.
                _node._ndExpr.Iterate(pVisitor);
                ((_TDb2SimpleCaseStatementWhenClause)_node._ndSimpleWhenClause).Iterate(pVisitor);
            }
            if (_node._ndSearchedWhenClause != null)
            {
                ((_TDb2SearchedCaseStatementWhenClause)_node._ndSearchedWhenClause).Iterate(pVisitor);
            }
            _node._stEnd.Iterate(pVisitor);
            _node._stEndCase.Iterate(pVisitor);
            if (_semicolon != null)
            {
                _semicolon.Iterate(pVisitor);
            }
            pVisitor.PostExecute(this);
        }
catch (Exception e)
{
object ex = e;
                Borland.Delphi.Units.System.CurrentException = ex;
    Exception l_e = ex as Exception;
    // Failures are rethrown as a new exception naming the class and " Iterate", and the finally
    // block still restores Depth.
    Exception e1 = new Exception(TLzComponent.ClassName(Borland.Delphi.Units.System.GetMetaClassOf(this) as TDb2CaseStmt.amz) + " Iterate");
    Borland.Delphi.Units.System.CurrentException = null;
    throw e1;
}
finally
{
    pVisitor.Depth = pVisitor.Depth - 1;
}
}

return;
}

        [global::System.Runtime.InteropServices.ComVisible(false)]
        [CLSCompliant(false)]
        public class amz
            : TCustomDb2Stmt.TCustomDb2StmtClass
        {
            
            /// <summary>
            /// Holds the single amz instance, which the static constructor creates.
            /// </summary>
            public static TDb2CaseStmt.amz ioc;
            
            public amz()
                : base()
            {
                FInstanceTypeHandle = typeof(TDb2CaseStmt).TypeHandle;
                 FClassParent = TCustomDb2Stmt.TCustomDb2StmtClass.Instance;
            }
            
            static amz()
            {
                ioc = new TDb2CaseStmt.amz();
            }
            
            public override Object __n44d8890f883820620ec58307(TDbVendor pDbVendor)
            {
                // Factory override that returns a new TDb2CaseStmt for the given vendor.
                Object _result = new TDb2CaseStmt(pDbVendor);
                return _result;
            }
        }
    }
}
