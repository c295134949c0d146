/*
 * Models a PL/SQL IF statement with a condition, a THEN section, any ELSIF branches and an
 * optional ELSE section, and renders, parses, lays out and visits it. RawTokens[0] comes before
 * the condition and RawTokens[1] after it. With an ELSE list, [2] precedes the else section and
 * [3] and [4] close the statement; without one, [2] and [3] close it. DoParseStatement hands the
 * THEN and ELSE lists to two owned TlzPlsql_ProcSect wrappers. GetAsText, p3_subnode and Iterate
 * then read those wrappers, so parsing has to happen first.
 */
using System;
using System.Runtime.InteropServices;
using Borland.Delphi;
using CustPropTable = System.Collections.Hashtable;


namespace gudusoft.gsqlparser {
[Borland.Delphi.TUnitName("gudusoft.gsqlparser.plsqlstatement")]
internal class TLzPlsql_IfStmt : TLzPlsql_Stmt
{
  static TLzPlsql_IfStmt()
  {
    System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.plsqlstatement).TypeHandle);

  }
  [ComVisible(false)]
  [System.CLSCompliant(false)]
  public class MetaTLzPlsql_IfStmt
: TLzPlsql_Stmt.TLzPlsql_StmtClass
  {
    public static gudusoft.gsqlparser.TLzPlsql_IfStmt.MetaTLzPlsql_IfStmt Instance;
    static MetaTLzPlsql_IfStmt()
    {
      gudusoft.gsqlparser.TLzPlsql_IfStmt.MetaTLzPlsql_IfStmt.Instance = new MetaTLzPlsql_IfStmt();
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.TLzPlsql_IfStmt).TypeHandle);
    }
    public MetaTLzPlsql_IfStmt()
    {
      FInstanceTypeHandle = typeof(gudusoft.gsqlparser.TLzPlsql_IfStmt).TypeHandle;
      FClassParent = gudusoft.gsqlparser.TLzPlsql_Stmt.TLzPlsql_StmtClass.Instance;
    }
    public override System.Object __n44d8890f883820620ec58307([System.Runtime.InteropServices.DefaultParameterValue(gudusoft.gsqlparser.TDbVendor.DbVGeneric)] gudusoft.gsqlparser.TDbVendor pDbVendor)
    {
      System.Object __result;
      __result = new gudusoft.gsqlparser.TLzPlsql_IfStmt(pDbVendor);
      return __result;

    }
  }


  public gudusoft.gsqlparser.TLz_Node _condition;
  public gudusoft.gsqlparser.TLz_List _then_stmt_list;
  public gudusoft.gsqlparser.TLz_List _else_stmt_list;
  public gudusoft.gsqlparser.TLz_List _elsif_list;
  /// <summary>
  /// These wrappers are owned by this node: they are created in the constructor and freed in
  /// Dispose. Their _stmt_list is filled from _then_stmt_list and _else_stmt_list during
  /// DoParseStatement.
  /// </summary>
  public gudusoft.gsqlparser.TlzPlsql_ProcSect thenprocsect;
  public gudusoft.gsqlparser.TlzPlsql_ProcSect elseprocsect;
  protected internal override System.String GetAsText()
  {
    System.String Result = "";
    // A header label is wrapped by the begin and end tokens and placed on its own line.
    if ( _header_label_name != null )
    {
      Result = this._begintoken.AsText + _header_label_name.AsText + this._endtoken.AsText;
      Result = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(Result);
    }		
    
    // The condition follows RawTokens[0] and a DmChars separator, and is realigned with AdjustPos
    // at 3.
    Result = Result + this.RawTokens[0].AsText + Borland.Delphi.Units.System.CharToString( gudusoft.gsqlparser.Units.lzbasetype.DmChars ) + gudusoft.gsqlparser.Units.lzbasetype.AdjustPos(_condition.AsText,3);
    // The THEN body starts on a new line, indented by IndentLen spaces. For example, with
    // IndentLen 2 the body is prefixed by two spaces and AdjustPos also receives 2.
    Result = Result + " " + this.RawTokens[1].AsText + gudusoft.gsqlparser.Units.lzbasetype.return_code + Borland.Delphi.Units.System.StringOfChar( ' ', gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.IndentLen ) + gudusoft.gsqlparser.Units.lzbasetype.AdjustPos(thenprocsect.AsText,gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.IndentLen );

    System.String stmtoken = "";
    if ( _elsif_list != null )
    {
      // Elsif texts get a line break between each pair and none after the last. With three
      // branches, breaks follow only the first and the second. The whole group then starts on a
      // new line after the THEN part.
      for ( int i = 0; i<= (int)(_elsif_list.Count() - 1);i++)
      {
        stmtoken = stmtoken + ((gudusoft.gsqlparser.TLzPlsql_ElsifStmt)(gudusoft.gsqlparser.TLzPlsql_ElsifStmt)_elsif_list[i]).AsText;
        if ( i != _elsif_list.Count() - 1)
          stmtoken = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(stmtoken);
      }
      Result = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(Result) + stmtoken;
    }

    // With an ELSE list, the closing tokens are RawTokens[3] and [4]. Without one they are [2] and
    // [3], so the slot indices shift by one.
    if ( _else_stmt_list != null )
    {
      Result = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(Result) + this.RawTokens[2].AsText + gudusoft.gsqlparser.Units.lzbasetype.return_code + Borland.Delphi.Units.System.StringOfChar( ' ', gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.IndentLen ) + gudusoft.gsqlparser.Units.lzbasetype.AdjustPos(elseprocsect.AsText,gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.IndentLen );
      Result = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(Result) + this.RawTokens[3].AsText + Borland.Delphi.Units.System.CharToString( gudusoft.gsqlparser.Units.lzbasetype.DmChars ) + this.RawTokens[4].AsText;
    }
    else
      Result = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(Result) + this.RawTokens[2].AsText + Borland.Delphi.Units.System.CharToString( gudusoft.gsqlparser.Units.lzbasetype.DmChars ) + this.RawTokens[3].AsText;
    if ( _semicolon != null )
      Result = Result + _semicolon.AsText;
    return Result;
  }
  protected internal override int DoClear()
  {
    int Result = 0;
    _condition = null;
    _then_stmt_list = null;
    _else_stmt_list = null;
    // The wrappers only reference the lists, so their references are cleared too. The wrappers
    // themselves live on until Dispose.
    this.thenprocsect._stmt_list = null;
    this.elseprocsect._stmt_list = null;
    Result = base.DoClear();
    return Result;
  }
  protected internal override void CreatePP()
  {
    if ( fPP == null ) 
            fPP = new gudusoft.gsqlparser.TLzPlsql_IfStmtPP(this);
  }
  protected internal override void p3_subnode()
  {
    // The condition is anchored to RawTokens[0]. The THEN section, each elsif statement and then
    // the ELSE section follow in source order.
    _condition.ppv3( this, false, 0, 0, this.RawTokens[0], TLzOwnerLocation.elUnknown);
    p3_HandleProcSect( this.thenprocsect.Stmts, 0 );
    if ( _elsif_list != null )
    {
      for ( int i = 0;i<= (int)(_elsif_list.Count() - 1);i++)
      {
        ((TCustomSqlStatement)(gudusoft.gsqlparser.TLzPlsql_ElsifStmt)_elsif_list[i]).ppv3( this, true, 0, 0, null, default(TLzOwnerLocation));
      }
    }
    if ( _else_stmt_list != null )
    {
      // The ELSE section is laid out only when an ELSE list exists.
      p3_HandleProcSect( this.elseprocsect.Stmts, 0 );
    }
  }
  protected internal override void p3_linebreak()
  {
    // RawTokens[0] and the first closing token always start new lines. With ELSE, the token before
    // the else section does as well.
    this.RawTokens[0].pp_linebreakbefore = 1;
    if ( _else_stmt_list != null )
    {
      this.RawTokens[2].pp_linebreakbefore = 1;
      this.RawTokens[3].pp_linebreakbefore = 1;
    }
    else
      this.RawTokens[2].pp_linebreakbefore = 1;
  }
  public TLzPlsql_IfStmt([System.Runtime.InteropServices.DefaultParameterValue(gudusoft.gsqlparser.TDbVendor.DbVGeneric)] gudusoft.gsqlparser.TDbVendor pDbVendor)
    : base(pDbVendor)
  {
    this.Nodetype = gudusoft.gsqlparser.TNodeTag.T_Plsql_IfStmt;
    this.SqlStatementType = gudusoft.gsqlparser.TSqlStatementType.sstPlsql_IfStmt;
    this._condition = null;
    this._then_stmt_list = null;
    this._else_stmt_list = null;
    this._elsif_list = null;
    // Both wrappers start empty; DoParseStatement supplies their lists.
    this.thenprocsect = new TlzPlsql_ProcSect(null);
    this.thenprocsect._stmt_list = null;
    this.elseprocsect = new TlzPlsql_ProcSect(null);
    this.elseprocsect._stmt_list = null;

  }
  public override void Dispose()
  {
    // The owned section wrappers are freed before the base dispose. The Disposed_ flag turns a
    // second call into a no-op.
    if ( Disposed_ == false )
    {
      // members
      thenprocsect.Free();
      elseprocsect.Free();

      // base obj
      base.Dispose();

      Disposed_ = true;
    }
    
  }
  public override int DoParseStatement(gudusoft.gsqlparser.TCustomSqlStatement pSql)
  {
    int Result = 0;
    Result = base.DoParseStatement(pSql);
    // A CASE-expression condition parses itself against this statement. Any other condition is
    // cast to TLzCustomExpression and parsed in the elplsqlexpr location, so a condition of
    // neither type fails the cast.
    if ( _condition is gudusoft.gsqlparser.TLzPlsql_CaseExpr )
    {
      ((gudusoft.gsqlparser.TLzPlsql_CaseExpr)(gudusoft.gsqlparser.TLzPlsql_CaseExpr)_condition).DoParse((TCustomSqlStatement)this);
    }
    else
      ((gudusoft.gsqlparser.TLzCustomExpression)(gudusoft.gsqlparser.TLzCustomExpression)_condition).doParse( this, gudusoft.gsqlparser.TLzOwnerLocation.elplsqlexpr, true, null);
    // Each list is attached just before its wrapper parses, so the wrappers see the lists from
    // this parse. The ELSE wrapper is parsed even when its list is null.
    this.thenprocsect._stmt_list = _then_stmt_list;
    this.thenprocsect.DoParse((TCustomSqlStatement)this);
    this.elseprocsect._stmt_list = _else_stmt_list;
    this.elseprocsect.DoParse((TCustomSqlStatement)this);

    // Each elsif branch is parsed as a statement with this IF node as its parent statement.
    if ( _elsif_list != null )
    {
      for ( int i = 0;i<= (int)(_elsif_list.Count() - 1);i++)
      {
        ((gudusoft.gsqlparser.TLzPlsql_ElsifStmt)(gudusoft.gsqlparser.TLzPlsql_ElsifStmt)_elsif_list[i]).DoParseStatement( this );	
      }
    }

    return Result;
  }
  public override void Iterate(gudusoft.gsqlparser.TLzVisitorAbs pVisitor)
  {
    if ( pVisitor.ContinueVisiting == true )
    {
      // The visit order matches GetAsText: label, RawTokens[0], condition, RawTokens[1], THEN
      // section, elsifs, closing part and semicolon. Depth is restored in finally.
      pVisitor.Depth = pVisitor.Depth + 1;
      
      try
      {
      
      pVisitor.PreExecute(this);

      this.IterateLabel(pVisitor);
      RawTokens[0].Iterate( pVisitor );
      _condition.Iterate( pVisitor );
      RawTokens[1].Iterate( pVisitor );
      this.thenprocsect.Iterate( pVisitor );
      if ( this._elsif_list != null )
      {
        for ( int i = 0;i<= (int)(_elsif_list.Count() - 1);i++)
        {
          ((gudusoft.gsqlparser.TLzPlsql_ElsifStmt)(gudusoft.gsqlparser.TLzPlsql_ElsifStmt)_elsif_list[i]).Iterate( pVisitor );	
        }
      }
      // The closing tokens visited depend on the ELSE list, matching the slot shift used in
      // GetAsText.
      if ( _else_stmt_list != null )
      {
        RawTokens[2].Iterate( pVisitor );
        this.elseprocsect.Iterate( pVisitor );
        RawTokens[3].Iterate( pVisitor );
        RawTokens[4].Iterate( pVisitor );
      }
      else
      {
        RawTokens[2].Iterate( pVisitor );
        RawTokens[3].Iterate( pVisitor );
      }
      if ( this._semicolon != null )
        this._semicolon.Iterate( pVisitor );
      
      pVisitor.PostExecute(this);
    }
    catch (Exception e) {throw new Exception(TLzComponent.ClassName( Borland.Delphi.Units.System.GetMetaClassOf(this) as gudusoft.gsqlparser.TLzPlsql_IfStmt.MetaTLzPlsql_IfStmt) + " Iterate");}
    finally
    {pVisitor.Depth = pVisitor.Depth -1;}
    }
  }
}
}
