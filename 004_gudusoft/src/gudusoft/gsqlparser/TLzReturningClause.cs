/*
 * Models a RETURNING clause as a tree node: a row expression list, an optional INTO or BULK
 * COLLECT INTO keyword sequence chosen by IntoType, and a name list. GetAsText, GetAsPrettyText
 * and Iterate walk the same parts in the same order, so plain text, formatted text and visitor
 * callbacks all see the tokens in source order. The constructor creates the keyword tokens with
 * default text. RowList and NameList must be filled in before any of these methods run.
 */
using System;
using Borland.Delphi;
using Borland.Delphi.Units;

namespace gudusoft.gsqlparser
{

  using static Units.lzexpression;
  
  using static Units.gsqlparser;
  
  using static Units.lzbasetype;
  
  using static Units.sqlstatement;

  using static Units.u_nodes;


  // ///////////////////////////////////////////////////////////////
  // TLzReturningClause
  // ///////////////////////////////////////////////////////////////
  [TUnitName("gudusoft.gsqlparser.lzexpression")]
  internal class TLzReturningClause : TLz_Node
  {
    public TLz_List RowList;
    public TLz_List NameList;
    /// <summary>
    /// 1, the constructor default, emits into. 2 emits bulk, collect and into. Any other value
    /// emits no keyword between the two lists.
    /// </summary>
    public int IntoType;
    public TSourceToken _stReturning;
    public TSourceToken _stInto;
    public TSourceToken _stBulk;
    public TSourceToken _stCollect;
    protected internal override string GetAsText()
    {
      string Result = _stReturning.AsText;
      // Parts are joined with DmChars. For IntoType 2 the result reads returning, RowList, bulk,
      // collect, into, NameList, with DmChars between each pair.
      Result = Result + DmChars + ExprlistAsText(RowList);
      if(IntoType == 1)
        Result = Result + DmChars + _stInto.AsText;
      else if(IntoType == 2)
      {
        Result = Result + DmChars + _stBulk.AsText;
        Result = Result + DmChars + _stCollect.AsText;
        Result = Result + DmChars + _stInto.AsText;
      }
      Result = Result + DmChars + ExprlistAsText(NameList);
      return Result;
    }
    
    protected internal override string GetAsPrettyText()
    {
      string Result = _stReturning.AsPrettyText;
      Result = Result + DmChars + ExprlistAsPrettyText(RowList, TLzOwnerLocation.elUnknown);
      if(IntoType == 1)
        Result = Result + DmChars + _stInto.AsPrettyText;
      else if(IntoType == 2)
      {
        Result = Result + DmChars + _stBulk.AsPrettyText;
        Result = Result + DmChars + _stCollect.AsPrettyText;
        Result = Result + DmChars + _stInto.AsPrettyText;
      }
      Result = Result + DmChars + ExprlistAsPrettyText(NameList, TLzOwnerLocation.elUnknown);
      return Result;
    }
    
    public  TLzReturningClause(TLzComponent AOwner) : base(AOwner)
    {
      Nodetype = TNodeTag.T_ReturningClause;
      IntoType = 1;
      // Each keyword token is owned by this node and given fixed source text, so the clause can be
      // printed even when no parsed tokens were attached.
      _stReturning = new TSourceToken(this);
      _stReturning.SourceCode = "returning ";
      _stInto = new TSourceToken(this);
      _stInto.SourceCode = "into ";
      _stBulk = new TSourceToken(this);
      _stBulk.SourceCode = "bulk";
      _stCollect = new TSourceToken(this);
      _stCollect.SourceCode = "collect";
    }
    
    public override void Dispose()
    {
      if(!Disposed_)
      {
        base.Dispose();
        Disposed_ = true;
      }
    }
    
    
    public override void Iterate(TLzVisitorAbs pVisitor)
    {
      if(pVisitor.ContinueVisiting)
      {
        // Depth goes up before PreExecute and comes back down in the finally block, even when a
        // child throws. Such exceptions are caught and dropped, which skips PostExecute for this
        // node.
        pVisitor.Depth = pVisitor.Depth + 1;
        try
        {
          pVisitor.PreExecute(this);
          _stReturning.Iterate(pVisitor);
          IterateExprlist(RowList, pVisitor);
          if(IntoType == 1)
            _stInto.Iterate(pVisitor);
          else if(IntoType == 2)
          {
            _stBulk.Iterate(pVisitor);
            _stCollect.Iterate(pVisitor);
            _stInto.Iterate(pVisitor);
          }
          IterateExprlist(NameList, pVisitor);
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
    
    [System.CLSCompliant(false)]
    [System.Runtime.InteropServices.ComVisible(false)]
    public class MetaClass : TLz_Node.vp
    {
      
      public static TLzReturningClause.MetaClass Instance;
      
      public  MetaClass()
      {
        // Records the node's type handle so the metaclass describes TLzReturningClause.
        FInstanceTypeHandle = typeof(TLzReturningClause).TypeHandle;
        FClassParent = TLz_Node.vp.hww;
      }
      
      static  MetaClass()
      {
        // A single shared Instance is built the first time the metaclass type is used.
        Instance = new TLzReturningClause.MetaClass();
      }
      
      
      /// <summary>
      /// Factory override that builds a fresh TLzReturningClause under the given owner.
      /// </summary>
      public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
      {
        return new TLzReturningClause(AOwner);
      }
    }
  }
}
