using System;
namespace gudusoft.gsqlparser
{
using System;
using System.Runtime.CompilerServices;
using gudusoft.gsqlparser;
using gudusoft.gsqlparser.Units;

[Borland.Delphi.TUnitName("gudusoft.gsqlparser.plsqlstatement")]
class TLzPlsql_PragmaDeclStmt: TLzPlsql_Stmt 
    {
   [System.Runtime.InteropServices.ComVisibleAttribute(false)]
   [System.CLSCompliant(false)]
   public new class ClassType_ : TLzPlsql_Stmt.ClassType_ 
   			{
   public static TLzPlsql_PragmaDeclStmt.ClassType_ Instance = new TLzPlsql_PragmaDeclStmt.ClassType_();
   public ClassType_ ()
   {
   FInstanceTypeHandle = typeof(TLzPlsql_PragmaDeclStmt).TypeHandle;
   FClassParent = TLzPlsql_Stmt.ClassType_.Instance;
   }
   static ClassType_() { RuntimeHelpers.RunClassConstructor(typeof(TLzPlsql_PragmaDeclStmt).TypeHandle); }
   public override Object __fastnew(  [System.Runtime.InteropServices.DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor) 
   {
    Object result= new TLzPlsql_PragmaDeclStmt (pDbVendor);
   	return result;
   }
   }
    /// <summary>
    /// Raw name list the parser fills; both the text output and the visitor read it directly.
    /// </summary>
    public TLz_List _name_list ;
    /// <summary>
    /// Built from _name_list in DoParseStatement. DoClear does not drop this object; it only clears
    /// its lexpr.
    /// </summary>
    public TLzCustomExpression NameListExpr ;
    /// <summary>
    /// Takes priority over the raw-token count when choosing a layout.
    /// </summary>
    public Boolean _istimestamp ;

  static TLzPlsql_PragmaDeclStmt()
  {
    RuntimeHelpers.RunClassConstructor(typeof(plsqlstatement).TypeHandle);
  }

  public TLzPlsql_PragmaDeclStmt([System.Runtime.InteropServices.DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor) : base(pDbVendor)
  {
    Nodetype = TNodeTag.T_Plsql_PragmaDecl;
    SqlStatementType = TSqlStatementType.sstPlsql_PragmaDecl;
    _name_list = null;
    NameListExpr = null;
    _istimestamp = false;
  }

  protected internal override String GetAsText()
  {
    String result = RawTokens[0].AsText;
    // A separator goes only between the first two tokens; all later tokens and the name list
    // follow with no added spacing.
    result = result + lzbasetype.DmChars.ToString() + RawTokens[1].AsText;
    if (_istimestamp)
    {
      result = result + RawTokens[2].AsText;
      result = result + RawTokens[3].AsText;
      result = result + RawTokens[4].AsText;
    }
    else if (RawTokens.Count() == 4)
    {
      result = result + RawTokens[2].AsText;
      // Plain text still renders the name list through NamelistAsPrettyText, shifted by the length
      // of the text written so far.
      result = result + lzbasetype.AdjustPos(sqlstatement.NamelistAsPrettyText(_name_list, false), lzbasetype.GetPPLength(result));
      result = result + RawTokens[3].AsText;
    }
    else if (RawTokens.Count() == 6)
    {
      result = result + RawTokens[2].AsText;
      result = result + RawTokens[3].AsText;
      result = result + RawTokens[4].AsText;
      result = result + lzbasetype.AdjustPos(sqlstatement.NamelistAsPrettyText(_name_list, false), lzbasetype.GetPPLength(result));
      result = result + RawTokens[5].AsText;
    }
    if (_semicolon != null)
    {
      result = result + _semicolon.AsText;
    }
    return result;
  }

  /// <summary>
  /// Runs the base clear first, then drops the name list and detaches NameListExpr's left operand.
  /// </summary>
  protected internal override int DoClear()
  {
    int result = base.DoClear();
    _name_list = null;
    if (NameListExpr != null)
    {
      NameListExpr.lexpr = null;
    }
    return result;
  }

  protected internal override void CreatePP()
  {
    if (fPP == null)
    {
      fPP = new TLzPlsql_PragmaDeclStmtPP(this);
    }
  }

  public override void Dispose()
  {
    if (!Disposed_)
    {
      base.Dispose();
      Disposed_ = true;
    }
  }

  public override int DoParseStatement(  TCustomSqlStatement pSql)
  {
    int result = base.DoParseStatement(pSql);
    // The conversion can return null, for example when there is no name list to convert, so the
    // result is checked before parsing.
    NameListExpr = lzexpression.namelisttobinaryexpr(this, _name_list);
    if (NameListExpr != null)
    {
      // The expression is parsed as a PL/SQL expression owned by this statement.
      NameListExpr.doParse(this, TLzOwnerLocation.elplsqlexpr, true, null);
    }
    return result;
  }

  /// <summary>
  /// Visits the same tokens and name list as GetAsText, chosen by the same branches, with the
  /// visitor's depth restored in the finally block.
  /// </summary>
  public override void Iterate(  TLzVisitorAbs pVisitor)
  {
    if (pVisitor.ContinueVisiting)
    {
      pVisitor.Depth = pVisitor.Depth + 1;
      try
      {
        try
        {
          pVisitor.PreExecute(this);
          RawTokens[0].Iterate(pVisitor);
          RawTokens[1].Iterate(pVisitor);
          if (_istimestamp)
          {
            RawTokens[2].Iterate(pVisitor);
            RawTokens[3].Iterate(pVisitor);
            RawTokens[4].Iterate(pVisitor);
          }
          else if (RawTokens.Count() == 4)
          {
            RawTokens[2].Iterate(pVisitor);
            // The name list is walked through u_nodes.IterateNamelist rather than through
            // NameListExpr.
            u_nodes.IterateNamelist(_name_list, pVisitor, true);
            RawTokens[3].Iterate(pVisitor);
          }
          else if (RawTokens.Count() == 6)
          {
            RawTokens[2].Iterate(pVisitor);
            RawTokens[3].Iterate(pVisitor);
            RawTokens[4].Iterate(pVisitor);
            u_nodes.IterateNamelist(_name_list, pVisitor, true);
            RawTokens[5].Iterate(pVisitor);
          }
          if (_semicolon != null)
          {
            _semicolon.Iterate(pVisitor);
          }
          pVisitor.PostExecute(this);
        }
        catch (Exception)
        {
          // errors raised while visiting are ignored
        }
      }
      finally
      {
        pVisitor.Depth = pVisitor.Depth - 1;
      }
    }
  }
    }
}
