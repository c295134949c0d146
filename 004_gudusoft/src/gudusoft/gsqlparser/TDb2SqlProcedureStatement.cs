/*
 * Wraps a single statement inside a DB2 SQL procedure, optionally preceded by a label.
 * DoParseStatement turns the node's _ndStmt into a TCustomSqlStatement kept in _sqlstmt. This
 * object owns _sqlstmt: clear and Dispose free it. BuildSql, p3_subnode, p3_linebreak, Iterate and
 * the TDb2SqlProcedureStatementPP printer all read _sqlstmt, so they need a successful parse
 * first.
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
internal class TDb2SqlProcedureStatement : TCustomDb2Stmt
{
    /// <summary>
    /// The parsed child statement. It is null until DoParseStatement succeeds and is freed by clear
    /// and Dispose.
    /// </summary>
    public TCustomSqlStatement _sqlstmt;
protected internal override void BuildSql()
{
    _TDb2SqlProcedureStatement _node = (_TDb2SqlProcedureStatement) Root;

    if (_node._stdb2label != null)
    {
        // With a label, FSqlDesc is reset to the label followed by DmChars, and the statement text
        // is appended after it.
        FSqlDesc = _node._stdb2label.AsText + gudusoft.gsqlparser.Units.lzbasetype.DmChars;
    }
    FSqlDesc += _sqlstmt.AsText;

    if (_semicolon != null)
    {
        FSqlDesc += _semicolon.AsText;
    }
}

protected internal override void clear()
{
    // The child is freed and the field set to null, so a later clear or Dispose does not free it
    // again.
    if (_sqlstmt != null)
    {
        _sqlstmt.Free();
        _sqlstmt = null;
    }
    base.clear();
}
protected internal override void CreatePP()
{
    if (fPP == null)
    {
        fPP = new TDb2SqlProcedureStatementPP(this);
    }
}
protected internal override void p3_subnode()
{
    // The child statement is formatted with no indent and no anchor token.
    _sqlstmt.ppv3(this, false, 0, 0, null, TLzOwnerLocation.elUnknown);
}
protected internal override void p3_linebreak()
{
    // Only when a label is present, the child's first token gets a line break before it, so the
    // label stands on its own line.
    if (((_TDb2SqlProcedureStatement) Root)._stdb2label != null)
    {
        _sqlstmt.StartToken.pp_linebreakbefore = 1;
    }
}
static TDb2SqlProcedureStatement()
{
}

        public TDb2SqlProcedureStatement([global::System.Runtime.InteropServices.DefaultParameterValue(gudusoft.gsqlparser.TDbVendor.DbVGeneric)] TDbVendor pDbVendor) 
        : base(pDbVendor)
        {
            SqlStatementType = TSqlStatementType.sstDb2SqlProcedureStatement;
            _sqlstmt = null;
        }
        public override void Dispose()
        {
            if (!Disposed_)
            {
                if (_sqlstmt != null)
                    _sqlstmt.Free() ;
                base.Dispose();
                Disposed_ = true;
            }
        }
        public override int DoParseStatement(TCustomSqlStatement pSql)
        {
            int _result;
            _result = base.DoParseStatement(pSql);

            if (fcRoot != null && fcRoot.Nodetype == TNodeTag.T_Db2SqlProcedureStatement)
            {
                try
                {
                    _TDb2SqlProcedureStatement _node = (_TDb2SqlProcedureStatement) fcRoot;
                    // ParseNodeToStmt builds the child statement from the node; IsParsed and the 0
                    // result are set only after it returns.
                    _sqlstmt = ParseNodeToStmt(_node._ndStmt);
                    IsParsed = true;
                    _result = 0;
                }
catch (Exception e)
{
    // The exception is recorded and then cleared without being rethrown. If the conversion failed,
    // IsParsed stays unset and the base result is returned.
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
            _TDb2SqlProcedureStatement _node = (_TDb2SqlProcedureStatement) fcRoot;
            pVisitor.PreExecute(this);
            if (_node._stdb2label != null)
            {
                _node._stdb2label.Iterate(pVisitor);
            }
            // The child statement is visited between the optional label and the semicolon.
            _sqlstmt.Iterate(pVisitor);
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
    Exception e1 = new Exception(TLzComponent.ClassName(Borland.Delphi.Units.System.GetMetaClassOf(this) as TDb2SqlProcedureStatement.amt) + " Iterate");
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
        public class amt
            : TCustomDb2Stmt.TCustomDb2StmtClass
        {
            
            /// <summary>
            /// Holds the single amt instance, which the static constructor creates.
            /// </summary>
            public static TDb2SqlProcedureStatement.amt inw;
            
            public amt()
                : base()
            {
                FInstanceTypeHandle = typeof(TDb2SqlProcedureStatement).TypeHandle;
                 FClassParent = TCustomDb2Stmt.TCustomDb2StmtClass.Instance;
            }
            
            static amt()
            {
                inw = new TDb2SqlProcedureStatement.amt();
            }
            
            public override Object __n44d8890f883820620ec58307(TDbVendor pDbVendor)
            {
                // Factory override that returns a new TDb2SqlProcedureStatement for the given
                // vendor.
                Object _result = new TDb2SqlProcedureStatement(pDbVendor);
                return _result;
            }
        }
    }
}
