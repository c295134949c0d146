/*
 * Models an exit-style PL/SQL statement node and renders it, visits it and lays it out for
 * pretty-printing. The node holds an optional label token and an optional expression. The text is
 * built in this order: an optional header-label line, RawTokens[0], the label, then RawTokens[1]
 * and the expression when an expression exists, and finally the semicolon. Iterate visits these
 * parts in the same order, so RawTokens[1] is only read when _expr is set. The nested metaclass is
 * a singleton factory that builds nodes for a given database vendor.
 */
using System;
using System.Runtime.InteropServices;
using Borland.Delphi;
using CustPropTable = System.Collections.Hashtable;


namespace gudusoft.gsqlparser {
[Borland.Delphi.TUnitName("gudusoft.gsqlparser.plsqlstatement")]
internal class TLzPlsql_ExitStmt : TLzPlsql_Stmt
{
  static TLzPlsql_ExitStmt()
  {
    // Makes the plsqlstatement unit's static initialisation run before this type is used.
    System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.plsqlstatement).TypeHandle);

  }
  [ComVisible(false)]
  [System.CLSCompliant(false)]
  public class MetaTLzPlsql_ExitStmt
: TLzPlsql_Stmt.TLzPlsql_StmtClass
  {
    public static gudusoft.gsqlparser.TLzPlsql_ExitStmt.MetaTLzPlsql_ExitStmt Instance;
    /// <summary>
    /// Builds the singleton metaclass, then forces the node class's static constructor, so both are
    /// set up once either one is touched.
    /// </summary>
    static MetaTLzPlsql_ExitStmt()
    {
      gudusoft.gsqlparser.TLzPlsql_ExitStmt.MetaTLzPlsql_ExitStmt.Instance = new MetaTLzPlsql_ExitStmt();
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.TLzPlsql_ExitStmt).TypeHandle);
    }
    public MetaTLzPlsql_ExitStmt()
    {
      // Records which type this metaclass builds and links it to the parent statement metaclass.
      FInstanceTypeHandle = typeof(gudusoft.gsqlparser.TLzPlsql_ExitStmt).TypeHandle;
      FClassParent = gudusoft.gsqlparser.TLzPlsql_Stmt.TLzPlsql_StmtClass.Instance;
    }
    /// <summary>
    /// Factory entry point that returns a new node bound to pVendor, or to DbVGeneric when the
    /// caller gives none.
    /// </summary>
    public override System.Object __n44d8890f883820620ec58307([System.Runtime.InteropServices.DefaultParameterValue(gudusoft.gsqlparser.TDbVendor.DbVGeneric)] gudusoft.gsqlparser.TDbVendor pDbVendor)
    {
      System.Object __result;
      __result = new gudusoft.gsqlparser.TLzPlsql_ExitStmt(pDbVendor);
      return __result;

    }
  }


  public gudusoft.gsqlparser.TSourceToken _labelnamenode;
  public gudusoft.gsqlparser.TLz_Node _expr;
  protected internal override System.String GetAsText()
  {
    System.String Result = "";

    // A header label is wrapped by the begin and end tokens and placed on its own line before
    // RawTokens[0].
    if ( _header_label_name != null )
    {
      Result = this._begintoken.AsText + _header_label_name.AsText + this._endtoken.AsText;
      Result = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(Result);
    }		
    
    Result = Result + this.RawTokens[0].AsText;
    if ( _labelnamenode != null )
      Result = Result + " " + _labelnamenode.AsText;
    // The expression is realigned relative to the text built so far. For example, if
    // GetPPLength(Result) is 10, AdjustPos receives 16.
    if ( _expr != null )
      Result = Result + Borland.Delphi.Units.System.CharToString( gudusoft.gsqlparser.Units.lzbasetype.DmChars ) + this.RawTokens[1].AsText + Borland.Delphi.Units.System.CharToString( gudusoft.gsqlparser.Units.lzbasetype.DmChars ) + gudusoft.gsqlparser.Units.lzbasetype.AdjustPos(_expr.AsText,gudusoft.gsqlparser.Units.lzbasetype.GetPPLength( Result ) + 2 + 4 );
    if ( _semicolon != null )
      Result = Result + _semicolon.AsText;
    return Result;
  }
  protected internal override int DoClear()
  {
    int Result = 0;
    // Clears both subnode references before the base clear, so a reused node keeps neither the old
    // label nor the old expression.
    _labelnamenode = null;
    _expr = null;
    Result = base.DoClear();
    return Result;
  }
  protected internal override void CreatePP()
  {
    // Creates the printer on first call only; later calls reuse it.
    if ( fPP == null ) 
            fPP = new gudusoft.gsqlparser.TLzPlsql_ExitStmtPP(this);
  }
  protected internal override void p3_subnode()
  {
    // Only the expression takes part in the subnode layout pass, anchored to RawTokens[0].
    if ( _expr != null )
      this._expr.ppv3( this, false, 0, 0, this.RawTokens[0], TLzOwnerLocation.elUnknown);				
  }
  protected internal override void p3_linebreak()
  {
    // Makes RawTokens[0] start a new line when pretty-printing.
    this.RawTokens[0].pp_linebreakbefore = 1;
  }
  public TLzPlsql_ExitStmt([System.Runtime.InteropServices.DefaultParameterValue(gudusoft.gsqlparser.TDbVendor.DbVGeneric)] gudusoft.gsqlparser.TDbVendor pDbVendor)
    : base(pDbVendor)
  {
    this.Nodetype = gudusoft.gsqlparser.TNodeTag.T_Plsql_ExitStmt;
    this.SqlStatementType = gudusoft.gsqlparser.TSqlStatementType.sstPlsql_ExitStmt;
    this._labelnamenode = null;
    this._expr = null;

  }
  public override void Dispose()
  {
    // The Disposed_ flag turns a repeated Dispose into a no-op.
    if ( Disposed_ == false )
    {
      base.Dispose();

      Disposed_ = true;
    }
    
  }
  public override int DoParseStatement(gudusoft.gsqlparser.TCustomSqlStatement pSql)
  {
    int Result = 0;
    Result = base.DoParseStatement(pSql);


    return Result;
  }
  public override void Iterate(gudusoft.gsqlparser.TLzVisitorAbs pVisitor)
  {
    // Depth is raised for this node's visit and restored in finally even when a child throws. Any
    // failure is rethrown as a new Exception whose message is this class name followed by "
    // Iterate".
    if ( pVisitor.ContinueVisiting == true )
    {
      pVisitor.Depth = pVisitor.Depth + 1;
      
      try
      {
      
      pVisitor.PreExecute(this);

      this.IterateLabel(pVisitor);
      this.RawTokens[0].Iterate( pVisitor );
      if ( this._labelnamenode != null )
        this._labelnamenode.Iterate( pVisitor );
      if ( this._expr != null )
      {
        this.RawTokens[1].Iterate( pVisitor );
        this._expr.Iterate( pVisitor );
      }
      if ( this._semicolon != null )
        this._semicolon.Iterate( pVisitor );
      
      pVisitor.PostExecute(this);
    }
    catch (Exception e) {throw new Exception(TLzComponent.ClassName( Borland.Delphi.Units.System.GetMetaClassOf(this) as gudusoft.gsqlparser.TLzPlsql_ExitStmt.MetaTLzPlsql_ExitStmt) + " Iterate");}
    finally
    {pVisitor.Depth = pVisitor.Depth -1;}
    }
  }
}
}
