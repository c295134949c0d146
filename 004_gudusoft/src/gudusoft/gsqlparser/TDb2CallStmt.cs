/*
 * Models a DB2 CALL statement on top of a _TDb2CallStmt parse node. BuildSql rebuilds the text
 * from the CALL token, the called name, an optional parenthesised argument list and an optional
 * semicolon. DoParseStatement parses each argument as a function argument. Iterate hands the same
 * tokens to a visitor in the same order. CreatePP lazily attaches a TDb2CallStmtPP, and the nested
 * amw class builds new instances for a vendor.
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
internal class TDb2CallStmt : TCustomDb2Stmt
{
protected internal override void BuildSql()
{
    // Root is cast straight to _TDb2CallStmt, so this assumes the root node was built as a call
    // node.
    _TDb2CallStmt _node = (_TDb2CallStmt) Root;

    FSqlDesc = _node._stCall.AsText;
    FSqlDesc = FSqlDesc + gudusoft.gsqlparser.Units.lzbasetype.DmChars + _node._ndCallName.AsText;
    // The parentheses and arguments are written only when an argument list exists. Without a list
    // the text is just the call token, DmChars and the name. With a list, one DmChars separates
    // each of the call token, name, "(", argument text and ")".
    if (_node._lstExprList != null)
    {
        FSqlDesc = FSqlDesc + gudusoft.gsqlparser.Units.lzbasetype.DmChars + _node._stLparen.AsText;
        FSqlDesc = FSqlDesc + gudusoft.gsqlparser.Units.lzbasetype.DmChars + gudusoft.gsqlparser.Units.u_nodes.ExprlistAstext(_node._lstExprList);
        FSqlDesc = FSqlDesc + gudusoft.gsqlparser.Units.lzbasetype.DmChars + _node._stRparen.AsText;
    }

    if (_semicolon != null)
    {
        // The semicolon is appended with no separator, so it sits right after the last token.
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
        // The printer is created once and reused on later calls.
        fPP = new TDb2CallStmtPP(this);
    }
}
static TDb2CallStmt()
{
}

        public TDb2CallStmt([global::System.Runtime.InteropServices.DefaultParameterValue(gudusoft.gsqlparser.TDbVendor.DbVGeneric)] TDbVendor pDbVendor) :
            base(pDbVendor)
        {
            SqlStatementType = TSqlStatementType.sstDb2CallStmt;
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
            // The base parse runs first so that fcRoot holds the node before it is cast.
            base.DoParseStatement(pSql);
            _TDb2CallStmt _node = (_TDb2CallStmt) fcRoot;
            if (_node._lstExprList != null)
            {
                // Arguments are parsed with the elfuncArg location, marking them as arguments of
                // the call.
                gudusoft.gsqlparser.Units.sqlstatement.ParseExprlist(_node._lstExprList, this, TLzOwnerLocation.elfuncArg);
            }

            // Success (0) is returned once the base call returns, whatever the base parse
            // produced.
            IsParsed = true;
            int _result = 0;
            return _result;
        }
        public override void Iterate(TLzVisitorAbs pVisitor)
        {
            if (pVisitor.ContinueVisiting)
            {
                // Depth is raised before the visit and lowered in the finally block, so it is
                // restored even when the visit throws.
                pVisitor.Depth = pVisitor.Depth + 1;
                try
                {
                    _TDb2CallStmt _node = (_TDb2CallStmt) fcRoot;
                    pVisitor.PreExecute(this);
                    _node._stCall.Iterate(pVisitor);
                    _node._ndCallName.Iterate(pVisitor);
                    if (_node._lstExprList != null)
                    {
                        _node._stLparen.Iterate(pVisitor);
                        gudusoft.gsqlparser.Units.sqlstatement.VisitExprlist(_node._lstExprList, pVisitor);
                        _node._stRparen.Iterate(pVisitor);
                    }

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
    // Any failure during the visit is replaced by a new exception whose message is the class name
    // followed by " Iterate"; the original exception is not attached to it.
    Exception e1 = new Exception(TLzComponent.ClassName(Borland.Delphi.Units.System.GetMetaClassOf(this) as TDb2CallStmt.amw) + " Iterate");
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

        [CLSCompliant(false)]
        [global::System.Runtime.InteropServices.ComVisible(false)]
        public class amw
            : TCustomDb2Stmt.TCustomDb2StmtClass
        {
            
            /// <summary>
            /// Holds the single amw instance, which the static constructor creates.
            /// </summary>
            public static TDb2CallStmt.amw inz;
            
            public amw()
                : base()
            {
                // Records TDb2CallStmt as the instance type and links to the TCustomDb2Stmt
                // class-level instance as parent.
                FInstanceTypeHandle = typeof(TDb2CallStmt).TypeHandle;
                 FClassParent = TCustomDb2Stmt.TCustomDb2StmtClass.Instance;
            }
            
            static amw()
            {
                inz = new TDb2CallStmt.amw();
            }
            
            public override Object __n44d8890f883820620ec58307(TDbVendor pDbVendor)
            {
                // Factory override that returns a new TDb2CallStmt for the given vendor.
                Object _result = new TDb2CallStmt(pDbVendor);
                return _result;
            }
        }
    }
}
