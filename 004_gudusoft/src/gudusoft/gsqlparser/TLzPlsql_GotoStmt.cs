/*
 * Models a goto-style PL/SQL statement node that holds an optional label token, and renders it,
 * visits it and lays it out. The text is an optional header-label line, RawTokens[0], a space and
 * the label, and then the semicolon. Iterate visits the parts in that same order, and
 * TLzPlsql_GotoStmtPP repeats the text layout with pretty text, so a layout change belongs in all
 * three places. Parsing adds nothing beyond the base statement parse.
 */
using System;
using System.Runtime.InteropServices;
using Borland.Delphi;
using CustPropTable = System.Collections.Hashtable;


namespace gudusoft.gsqlparser {
[Borland.Delphi.TUnitName("gudusoft.gsqlparser.plsqlstatement")]
internal class TLzPlsql_GotoStmt : TLzPlsql_Stmt
{
  static TLzPlsql_GotoStmt()
  {
    // Makes the plsqlstatement unit's static initialisation run before this type is used.
    System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.plsqlstatement).TypeHandle);

  }
  [ComVisible(false)]
  [System.CLSCompliant(false)]
  public class MetaTLzPlsql_GotoStmt
: TLzPlsql_Stmt.TLzPlsql_StmtClass
  {
    public static gudusoft.gsqlparser.TLzPlsql_GotoStmt.MetaTLzPlsql_GotoStmt Instance;
    static MetaTLzPlsql_GotoStmt()
    {
      // Builds the singleton metaclass, then forces the node class's static constructor.
      gudusoft.gsqlparser.TLzPlsql_GotoStmt.MetaTLzPlsql_GotoStmt.Instance = new MetaTLzPlsql_GotoStmt();
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.TLzPlsql_GotoStmt).TypeHandle);
    }
    public MetaTLzPlsql_GotoStmt()
    {
      FInstanceTypeHandle = typeof(gudusoft.gsqlparser.TLzPlsql_GotoStmt).TypeHandle;
      FClassParent = gudusoft.gsqlparser.TLzPlsql_Stmt.TLzPlsql_StmtClass.Instance;
    }
    /// <summary>
    /// Factory entry point that returns a new node for pVendor, or for DbVGeneric when the caller
    /// gives none.
    /// </summary>
    public override System.Object __n44d8890f883820620ec58307([System.Runtime.InteropServices.DefaultParameterValue(gudusoft.gsqlparser.TDbVendor.DbVGeneric)] gudusoft.gsqlparser.TDbVendor pDbVendor)
    {
      System.Object __result;
      __result = new gudusoft.gsqlparser.TLzPlsql_GotoStmt(pDbVendor);
      return __result;

    }
  }


  public gudusoft.gsqlparser.TSourceToken _labelnamenode;
  protected internal override System.String GetAsText()
  {
    System.String Result = "";

    // A header label is wrapped by the begin and end tokens and placed on its own line.
    if ( _header_label_name != null )
    {
      Result = this._begintoken.AsText + _header_label_name.AsText + this._endtoken.AsText;
      Result = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(Result);
    }		
    
    Result = Result + this.RawTokens[0].AsText;
    // The label follows RawTokens[0] after a single space. Without a label, RawTokens[0] is
    // followed directly by the semicolon.
    if ( _labelnamenode != null )
      Result = Result + " " + _labelnamenode.AsText;
    if ( _semicolon != null )
      Result = Result + _semicolon.AsText;
    return Result;
  }
  protected internal override int DoClear()
  {
    int Result = 0;
    // Drops the label reference before the base clear, so a reused node does not keep the old
    // label.
    _labelnamenode = null;
    Result = base.DoClear();
    return Result;
  }
  protected internal override void CreatePP()
  {
    // Creates the printer on first call only.
    if ( fPP == null ) 
            fPP = new gudusoft.gsqlparser.TLzPlsql_GotoStmtPP(this);
  }
  protected internal override void p3_linebreak()
  {
    // Makes RawTokens[0] start a new line when pretty-printing.
    this.RawTokens[0].pp_linebreakbefore = 1;
  }
  public TLzPlsql_GotoStmt([System.Runtime.InteropServices.DefaultParameterValue(gudusoft.gsqlparser.TDbVendor.DbVGeneric)] gudusoft.gsqlparser.TDbVendor pDbVendor)
    : base(pDbVendor)
  {
    this.Nodetype = gudusoft.gsqlparser.TNodeTag.T_Plsql_GotoStmt;
    this.SqlStatementType = gudusoft.gsqlparser.TSqlStatementType.sstPlsql_GotoStmt;
    this._labelnamenode = null;

  }
  public override void Dispose()
  {
    if ( Disposed_ == false )
    {
      // The Disposed_ flag turns a repeated Dispose into a no-op.
      base.Dispose();

      Disposed_ = true;
    }
    
  }
  public override int DoParseStatement(gudusoft.gsqlparser.TCustomSqlStatement pSql)
  {
    int Result = 0;
    // Only the base statement parse runs; the label token is not parsed further here.
    Result = base.DoParseStatement(pSql);


    return Result;
  }
  public override void Iterate(gudusoft.gsqlparser.TLzVisitorAbs pVisitor)
  {
    if ( pVisitor.ContinueVisiting == true )
    {
      // Depth is raised for this node's visit and restored in finally. A failure is rethrown as a
      // new Exception with this class name plus " Iterate".
      pVisitor.Depth = pVisitor.Depth + 1;
      
      try
      {
      
      pVisitor.PreExecute(this);

      this.IterateLabel(pVisitor);
      this.RawTokens[0].Iterate( pVisitor );
      if ( this._labelnamenode != null )
        this._labelnamenode.Iterate( pVisitor );
      if ( this._semicolon != null )
        this._semicolon.Iterate( pVisitor );
      
      pVisitor.PostExecute(this);
    }
    catch (Exception e) {throw new Exception(TLzComponent.ClassName( Borland.Delphi.Units.System.GetMetaClassOf(this) as gudusoft.gsqlparser.TLzPlsql_GotoStmt.MetaTLzPlsql_GotoStmt) + " Iterate");}
    finally
    {pVisitor.Depth = pVisitor.Depth -1;}
    }
  }
}
}
