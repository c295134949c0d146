/*
 * Parse node for a DB2 CALL statement. It holds the CALL and parenthesis tokens, the called name
 * and an optional argument list. TDb2CallStmt reads these fields to rebuild, parse, visit and
 * print the statement. The constructor tags the node as T_Db2CallStmt, and amx creates nodes for
 * an owner.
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
internal class _TDb2CallStmt : _TDb2CustomStmt
{
    public TSourceToken _stCall;
    public TSourceToken _stLparen;
    public TSourceToken _stRparen;
    public TLz_Attr _ndCallName;
    /// <summary>
    /// Null when the call has no argument list; in that case TDb2CallStmt also skips _stLparen and
    /// _stRparen.
    /// </summary>
    public TLz_List _lstExprList;
public _TDb2CallStmt(TLzComponent AOwner) 
: base (AOwner)
{
    Nodetype = TNodeTag.T_Db2CallStmt; 
}

public override void Dispose()
{
    if (!Disposed_)
    {
        base.Dispose();
        Disposed_ = true;

    }
}
public override void Iterate(TLzVisitorAbs pVisitor)
{
    // Only the base walk runs here; the per-field walk is done by TDb2CallStmt.Iterate.
    base.Iterate(pVisitor) ;
}
static _TDb2CallStmt()
{
}
        [global::System.Runtime.InteropServices.ComVisible(false)]
        [CLSCompliant(false)]
        public class amx
            : _TDb2CustomStmt._TDb2CustomStmtClass
        {
            
            public static _TDb2CallStmt.amx ioa;
            
            public amx()
                : base()
            {
                FInstanceTypeHandle = typeof(_TDb2CallStmt).TypeHandle;
                 FClassParent = _TDb2CustomStmt._TDb2CustomStmtClass.Instance;
            }
            
            static amx()
            {
                ioa = new _TDb2CallStmt.amx();
            }
            
            public override Object __n44d8890f883820620ec58307(TLzComponent AOwner)
            {
                // Factory override that returns a new node owned by AOwner.
                Object _result = new _TDb2CallStmt(AOwner);
                return _result;
            }
        }
    }
}
