/*
 * Wraps a single expression, _ndExpr, and forwards text, parsing, layout and visiting to it. The
 * constructor does not create _ndExpr. The owner must assign it before GetAsText, DoParse,
 * p3_subnode or Iterate run, because each of these dereferences it without a null check. DoParse
 * runs the base parse and then parses the expression in the elplsqlexpr location. CreatePP
 * supplies TLzPlsql_ExprLeftSidePP for the pretty form.
 */
using System;
using System.Runtime.InteropServices;
using Borland.Delphi;
using CustPropTable = System.Collections.Hashtable;


namespace gudusoft.gsqlparser {
[Borland.Delphi.TUnitName("gudusoft.gsqlparser.plsqlstatement")]
internal class TLzPlsql_ExprLeftSide : TLzPlsql_Node
{
  static TLzPlsql_ExprLeftSide()
  {
    // Makes the plsqlstatement unit's static initialisation run before this type is used.
    System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.plsqlstatement).TypeHandle);

  }
  [ComVisible(false)]
  [System.CLSCompliant(false)]
  public class MetaTLzPlsql_ExprLeftSide
: TLzPlsql_Node.TLzPlsql_NodeClass
  {
    public static TLzPlsql_ExprLeftSide.MetaTLzPlsql_ExprLeftSide Instance;
    static MetaTLzPlsql_ExprLeftSide()
    {
      // Builds the singleton metaclass, then forces the node class's static constructor.
      gudusoft.gsqlparser.TLzPlsql_ExprLeftSide.MetaTLzPlsql_ExprLeftSide.Instance = new MetaTLzPlsql_ExprLeftSide();
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.TLzPlsql_ExprLeftSide).TypeHandle);
    }
    public MetaTLzPlsql_ExprLeftSide()
    {
      FInstanceTypeHandle = typeof(gudusoft.gsqlparser.TLzPlsql_ExprLeftSide).TypeHandle;
      FClassParent = gudusoft.gsqlparser.TLzPlsql_Node.TLzPlsql_NodeClass.Instance;
    }
    /// <summary>
    /// Factory entry point that returns a new node attached to AOwner.
    /// </summary>
    public override System.Object __n44d8890f883820620ec58307(gudusoft.gsqlparser.TLzComponent AOwner)
    {
      System.Object __result;
      __result = new gudusoft.gsqlparser.TLzPlsql_ExprLeftSide(AOwner);
      return __result;

    }
  }


  public gudusoft.gsqlparser.TSourceToken _varname;
  public gudusoft.gsqlparser.TLz_Node _varattr;
  public gudusoft.gsqlparser.TLz_List _funclist;
  public bool _isFunction;
  public gudusoft.gsqlparser.TSourceToken _tokencoma;
  public gudusoft.gsqlparser.TLzCustomExpression _ndExpr;
  protected internal override System.String GetAsText()
  {
    System.String Result = "";
    // The text is exactly the expression's text; no other field contributes to it.
    Result = _ndExpr.AsText;
    return Result;

  }
  protected internal override int DoParse(gudusoft.gsqlparser.TCustomSqlStatement psql)
  {
    int Result = 0;
    Result = base.DoParse(psql);
    // The base parse runs first. The expression is then parsed against the calling statement in
    // the elplsqlexpr owner location.
    _ndExpr.doParse( psql, gudusoft.gsqlparser.TLzOwnerLocation.elplsqlexpr, true, null);
    return Result;

  }
  protected internal override int DoClear()
  {
    int Result = 0;
    // Only _ndExpr is cleared; the other public fields keep their values across a clear.
    _ndExpr = null;
    Result = base.DoClear();
    return Result;

  }
  protected internal override void CreatePP()
  {
    if ( fPP == null ) 
            fPP = new gudusoft.gsqlparser.TLzPlsql_ExprLeftSidePP(this);

  }
  protected internal override void p3_subnode()
  {
    // The expression's layout pass runs with no anchor token.
    this._ndExpr.ppv3( this, false, 0, 0, null, TLzOwnerLocation.elUnknown);
  }
  public TLzPlsql_ExprLeftSide(gudusoft.gsqlparser.TLzComponent AOwner)
    : base(AOwner)
  {
    // _ndExpr is deliberately left unset here; the owner assigns it later.
    this.Nodetype = gudusoft.gsqlparser.TNodeTag.T_Plsql_ExprLeftSide;
    this._varname = null;
    this._varattr = null;
    this._funclist = null;
    this._isFunction = false;
    this._tokencoma = null;

  }
  public override void Dispose()
  {
    if ( Disposed_ == false )
    {
      base.Dispose();

      Disposed_ = true;
    }
    
  }
  public override void Iterate(gudusoft.gsqlparser.TLzVisitorAbs pVisitor)
  {
    if ( pVisitor.ContinueVisiting == true )
    {
      pVisitor.Depth = pVisitor.Depth + 1;
      
      // The expression is the only child visited. A failure is rethrown with this class name plus
      // " Iterate", keeping the original as the inner exception, and Depth is restored in finally.
      try
      {
      
      pVisitor.PreExecute(this);

      _ndExpr.Iterate( pVisitor );
      
      pVisitor.PostExecute(this);
    }
    catch (Exception e) {throw new Exception(TLzComponent.ClassName( Borland.Delphi.Units.System.GetMetaClassOf(this) as gudusoft.gsqlparser.TLzPlsql_ExprLeftSide.MetaTLzPlsql_ExprLeftSide) + " Iterate", e);}
    finally
    {pVisitor.Depth = pVisitor.Depth -1;}
    }
  }
}
}
