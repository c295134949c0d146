/*
 * Models a TOP clause: the TOP token, then either an expression, optionally in parentheses, or a
 * parenthesized subquery, then optional PERCENT and WITH TIES. settopexpr copies the pieces out of
 * a grammar helper node. DoParse then either parses the expression in place or builds ParsedQuery
 * from the subquery node, and only after that do the text and visitor methods see the query part.
 * GetAsPrettyText and Iterate emit the parts in the same order. The node owns ParsedQuery and
 * frees it in Dispose.
 */
using System;
using Borland.Delphi;
using Borland.Delphi.Units;
using System.ComponentModel;

namespace gudusoft.gsqlparser
{

  using static Units.sqlstatement;
  
  using static Units.gsqlparser;
  
  using static Units.lzbasetype;


  // ///////////////////////////////////////////////////////////////
  // TLzTopClause
  // ///////////////////////////////////////////////////////////////
  [TUnitName("gudusoft.gsqlparser.sqlstatement")]
  internal class TLzTopClause : TLz_Node
  {
    /// <summary>
    /// Raw subquery node from settopexpr. It is printed or visited only after DoParse has turned it
    /// into ParsedQuery.
    /// </summary>
    public TLz_Node _ndQuery;
    public TLz_Node ParsedQuery;
    public TLz_Node _ndExpr = null;
    public TSourceToken _stLparen;
    public TSourceToken _stRparen;
    public TSourceToken _stPercent;
    public TSourceToken _stWith;
    public TSourceToken _stTies;
    public TSourceToken _stTop;
    internal Boolean Getpercent()
    {
      // PERCENT counts as present exactly when its token was attached, so a null token means no
      // PERCENT.
      Boolean Result = _stPercent != null;
      return Result;
    }
    
    internal Boolean Getwithties()
    {
      // WITH TIES is keyed on the TIES token alone. When that token is set, _stWith must be set
      // too, because the text and visitor output read both.
      Boolean Result = _stTies != null;
      return Result;
    }
    
    protected internal override string GetAsText()
    {
      string Result = "";
      // A non-empty cached text wins. Null or empty text falls back to the pretty text.
      if(FAsText != null && FAsText.Length > 0)
        Result = FAsText;
      else
        Result = AsPrettyText;
      return Result;
    }
    
    protected internal override string GetAsPrettyText()
    {
      string Result = "";
      Result = _stTop.AsPrettyText;
      if(_ndExpr != null)
      {
        if(_stLparen != null)
          Result = Result + DmChars + _stLparen.AsPrettyText;
        // AdjustPos gets the current printed length plus one, so the nested text lines up with the
        // column just after what has already been written.
        Result = Result + DmChars + AdjustPos(_ndExpr.AsPrettyText,
         GetPPLength(Result) + 1);
        if(_stRparen != null)
          Result = Result + DmChars + _stRparen.AsPrettyText;
      }
      if(ParsedQuery != null)
      {
        // When _ndQuery comes from settopexpr case 3, both parentheses are set, so they are used
        // here without null checks.
        Result = Result + DmChars + _stLparen.AsPrettyText;
        Result = Result + DmChars + AdjustPos(ParsedQuery.AsPrettyText,
         GetPPLength(Result) + 1);
        Result = Result + DmChars + _stRparen.AsPrettyText;
      }
      if(_stPercent != null)
      {
        Result = Result + DmChars + _stPercent.AsPrettyText;
      }
      if(_stTies != null)
      {
        Result = Result + DmChars + _stWith.AsPrettyText;
        Result = Result + DmChars + _stTies.AsPrettyText;
      }
      return Result;
    }
    
    public  TLzTopClause(TLzComponent AOwner) : base(AOwner)
    {
    }
    
    
    public override void Iterate(TLzVisitorAbs pVisitor)
    {
      if(pVisitor.ContinueVisiting)
      {
        pVisitor.Depth = pVisitor.Depth + 1;
        try
        {
          pVisitor.PreExecute(this);
          _stTop.Iterate(pVisitor);
          if(_ndExpr != null)
          {
            if(_stLparen != null)
              _stLparen.Iterate(pVisitor);
            _ndExpr.Iterate(pVisitor);
            if(_stRparen != null)
              _stRparen.Iterate(pVisitor);
          }
          if(ParsedQuery != null)
          {
            _stLparen.Iterate(pVisitor);
            ParsedQuery.Iterate(pVisitor);
            _stRparen.Iterate(pVisitor);
          }
          if(_stPercent != null)
          {
            _stPercent.Iterate(pVisitor);
          }
          if(_stTies != null)
          {
            _stWith.Iterate(pVisitor);
            _stTies.Iterate(pVisitor);
          }
          pVisitor.PostExecute(this);
        }
        catch (Exception)
        {
        }
        finally
        {
          pVisitor.Depth = pVisitor.Depth - 1;
        }
      }
    }
    
    public override void Dispose()
    {
      if(!Disposed_)
      {
        // DoParse creates ParsedQuery, so this node frees it. The raw _ndQuery is not freed here.
        if(ParsedQuery != null)
          ParsedQuery.Free();
        base.Dispose();
        Disposed_ = true;
      }
    }
    
    public void DoParse(object pSql)
    {
      // The expression branch wins. Case 3 of settopexpr leaves _ndExpr null, and only then is the
      // subquery parsed into a new TSelectSqlStatement rooted at _ndQuery, with pSql cast to the
      // enclosing statement.
      if(_ndExpr != null)
      {
        ((TLzCustomExpression)_ndExpr).doParse(pSql, TLzOwnerLocation.eltopclause, true, null);
      }
      else if(_ndQuery != null)
      {
        ParsedQuery = new TSelectSqlStatement(DBVendor);
        ((TSelectSqlStatement)ParsedQuery).fcRoot = _ndQuery;
        ((TSelectSqlStatement)ParsedQuery).DoParseStatement((TCustomSqlStatement)pSql);
      }
    }
    
    public void settopexpr(TLz_DummyNode pnode)
    {
      // int1 selects the form: 1 is a bare expression, 2 is a parenthesized expression, 3 is a
      // parenthesized subquery. Any other value leaves the node unchanged. Fields are only set,
      // never cleared, so a second call can leave parts from the first in place.
      switch(pnode.int1)
      {
      case 1 :
        _ndExpr = pnode.node1;
        break;
      case 2 :
        _ndExpr = pnode.node1;
        _stLparen = pnode.token1;
        _stRparen = pnode.token2;
        break;
      case 3 :
        _ndQuery = pnode.node1;
        _stLparen = pnode.token1;
        _stRparen = pnode.token2;
        break;
      }
    }
    
    [Browsable(true)]
    public Boolean percent
    {
      get
      {
        Boolean Result = Getpercent();
        return Result;
      }
    }
    
    [Browsable(true)]
    public Boolean withties
    {
      get
      {
        Boolean Result = Getwithties();
        return Result;
      }
    }
    
    
    [System.CLSCompliant(false)]
    [System.Runtime.InteropServices.ComVisible(false)]
    public class MetaClass : TLz_Node.vp
    {
      
      public static TLzTopClause.MetaClass Instance;
      
      public  MetaClass()
      {
        FInstanceTypeHandle = typeof(TLzTopClause).TypeHandle;
        FClassParent = TLz_Node.vp.hww;
      }
      
      static  MetaClass()
      {
        Instance = new TLzTopClause.MetaClass();
      }
      
      
      public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
      {
        // Factory override that builds a fresh TLzTopClause under the given owner.
        return new TLzTopClause(AOwner);
      }
    }
  }
}
