/*
 * Parse node for one statement inside a DB2 SQL procedure. It keeps the unparsed inner statement
 * in _ndStmt, and the label field read by TDb2SqlProcedureStatement. It is tagged
 * T_Db2SqlProcedureStatement, and amu creates nodes for an owner.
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
internal class _TDb2SqlProcedureStatement : _TDb2CustomStmt
{
    /// <summary>
    /// The inner statement node, which TDb2SqlProcedureStatement.DoParseStatement converts with
    /// ParseNodeToStmt.
    /// </summary>
    public TLz_Node _ndStmt;
public _TDb2SqlProcedureStatement(TLzComponent AOwner) 
: base (AOwner)
{
    // TDb2SqlProcedureStatement.DoParseStatement checks this tag before converting; a root with
    // any other tag is not parsed further.
    Nodetype = TNodeTag.T_Db2SqlProcedureStatement; 
}

public override void Dispose()
{
    if (!Disposed_)
    {
        base.Dispose();
        Disposed_ = true;

    }
}

static _TDb2SqlProcedureStatement()
{
}
        [global::System.Runtime.InteropServices.ComVisible(false)]
        [CLSCompliant(false)]
        public class amu
            : _TDb2CustomStmt._TDb2CustomStmtClass
        {
            
            public static _TDb2SqlProcedureStatement.amu inx;
            
            public amu()
                : base()
            {
                FInstanceTypeHandle = typeof(_TDb2SqlProcedureStatement).TypeHandle;
                 FClassParent = _TDb2CustomStmt._TDb2CustomStmtClass.Instance;
            }
            
            static amu()
            {
                inx = new _TDb2SqlProcedureStatement.amu();
            }
            
            public override Object __n44d8890f883820620ec58307(TLzComponent AOwner)
            {
                // Factory override that returns a new node owned by AOwner.
                Object _result = new _TDb2SqlProcedureStatement(AOwner);
                return _result;
            }
        }
    }
}
