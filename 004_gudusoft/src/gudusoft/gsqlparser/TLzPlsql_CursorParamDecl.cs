/*
 * Represents one parameter in a cursor's parameter list: a name, an optional _isin token, a data
 * type and an optional default expression. GetAsText writes them in that order, and Iterate visits
 * them in the same order. TLzPlsql_CursorDeclStmt drives the formatting through ppv3, which
 * reaches p3_subnode here. p3_collectaligntoken hands the parent one token per parameter to align
 * on.
 */
using System;
namespace gudusoft.gsqlparser
{
using System;
using System.Runtime.CompilerServices;
using gudusoft.gsqlparser;
using gudusoft.gsqlparser.Units;

[Borland.Delphi.TUnitName("gudusoft.gsqlparser.plsqlstatement")]
class TLzPlsql_CursorParamDecl: TLzPlsql_Node 
    {
   [System.Runtime.InteropServices.ComVisibleAttribute(false)]
   [System.CLSCompliant(false)]
   public new class ClassType_ : TLzPlsql_Node.ClassType_ 
   			{
   public static TLzPlsql_CursorParamDecl.ClassType_ Instance = new TLzPlsql_CursorParamDecl.ClassType_();
   public ClassType_ ()
   {
   FInstanceTypeHandle = typeof(TLzPlsql_CursorParamDecl).TypeHandle;
   FClassParent = TLzPlsql_Node.ClassType_.Instance;
   }
   static ClassType_() { RuntimeHelpers.RunClassConstructor(typeof(TLzPlsql_CursorParamDecl).TypeHandle); }
   public override Object __fastnew(  TLzComponent AOwner) 
   {
    Object result= new TLzPlsql_CursorParamDecl (AOwner);
   	return result;
   }
   }
    /// <summary>
    /// Name and data type are read without null checks in GetAsText and Iterate, so the parser must
    /// always set both.
    /// </summary>
    public TSourceToken _parametername ;
    public TLz_Node _datatype ;
    public TLz_Node _declaration_expr ;
    public TSourceToken _isin ;

  static TLzPlsql_CursorParamDecl()
  {
    RuntimeHelpers.RunClassConstructor(typeof(plsqlstatement).TypeHandle);
  }

  public TLzPlsql_CursorParamDecl(TLzComponent AOwner) : base(AOwner)
  {
    Nodetype = TNodeTag.T_Plsql_CursorParamDecl;
    _parametername = null;
    _datatype = null;
    _declaration_expr = null;
    _isin = null;
  }

  protected internal override String GetAsText()
  {
    String result = _parametername.AsText;
    if (_isin != null)
    {
      result = result + " " + _isin.AsText;
    }
    result = result + " " + _datatype.AsText;
    if (_declaration_expr != null)
    {
      // The default expression follows the DmChars separator and is offset by the text length plus
      // one for that separator. Example: if GetPPLength gives 8 for "p NUMBER", the expression's
      // later lines are shifted by 9.
      result = result + lzbasetype.DmChars.ToString() + lzbasetype.AdjustPos(_declaration_expr.AsText, lzbasetype.GetPPLength(result) + 1);
    }
    return result;
  }

  /// <summary>
  /// Adds nothing to the base parse.
  /// </summary>
  protected internal override int DoParse(  TCustomSqlStatement psql)
  {
    int result = base.DoParse(psql);
    return result;
  }

  protected internal override int DoClear()
  {
    _parametername = null;
    _datatype = null;
    _declaration_expr = null;
    _isin = null;
    int result = base.DoClear();
    return result;
  }

  protected internal override void CreatePP()
  {
    if (fPP == null)
    {
      fPP = new TLzPlsql_CursorParamDeclPP(this);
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
          _parametername.Iterate(pVisitor);
          if (_isin != null)
          {
            _isin.Iterate(pVisitor);
          }
          _datatype.Iterate(pVisitor);
          if (_declaration_expr != null)
          {
            _declaration_expr.Iterate(pVisitor);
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

  protected internal override void p3_subnode()
  {
    _datatype.ppv3(this, false, 0, 0, null, TLzOwnerLocation.elUnknown);
    if (_declaration_expr != null)
    {
      // The data type is formatted at offset 0, while the default expression is placed at the
      // offset p3_TokenOffset reports for its start token.
      _declaration_expr.ppv3(this, false, 0, p3_TokenOffset(_declaration_expr.StartToken, true), null, TLzOwnerLocation.elUnknown);
    }
  }

  /// <summary>
  /// Gives the parent's p3_aligntokens the _isin token when present, otherwise the first token of
  /// the data type, so the parameters can be lined up at that column.
  /// </summary>
  protected internal override void p3_collectaligntoken()
  {
    TSourceToken alignToken;
    if (_isin != null)
    {
      alignToken = _isin;
    }
    else
    {
      alignToken = _datatype.StartToken;
    }
    upLevelNode.p3_aligntokens.Add(alignToken);
  }
    }
}
