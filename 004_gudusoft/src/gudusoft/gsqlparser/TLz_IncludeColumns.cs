/*
 * Models an INCLUDE column list: the INCLUDE token, parentheses, and a list of items, each held as
 * a TLz_DummyNode with a leading token1 and a node1. GetAsText, GetAsPrettyText and Iterate share
 * one walk. For each item they emit token1 and node1, then the next item's TokenBefore as the
 * separator. _lstColumns and all four tokens must be set before any of these run.
 */
using System;
using Borland.Delphi;
using Borland.Delphi.Units;

namespace gudusoft.gsqlparser
{

  using static Units.gsqlparser;
  
  using static Units.u_parsenodes;
  
  using static Units.lzbasetype;


  // ///////////////////////////////////////////////////////////////
  // TLz_IncludeColumns
  // ///////////////////////////////////////////////////////////////
  [TUnitName("gudusoft.gsqlparser.u_parsenodes")]
  internal class TLz_IncludeColumns : TLz_Node
  {
    public TSourceToken _stInclude;
    public TSourceToken _stLparen;
    public TSourceToken _stRparen;
    public TLz_List _lstColumns;
    protected internal override string GetAsText()
    {
      string Result = _stInclude.AsText;
      // Unlike the other joins, the INCLUDE token and the opening parenthesis are concatenated
      // with no DmChars between them.
      Result = Result + _stLparen.AsText;
      string str = "";
      int i;
      {
        int _ = 0;
        // The upper bound is Count-1 and is raised by one for the do-while. The body therefore
        // runs for i from 0 to Count-1, and not at all on an empty list, which yields an empty
        // column string.
        int _1 = _lstColumns.Count() - 1;
        i = _;
        if(_1 >= i)
        {
          _1 += 1;
          do
          {
            TLz_DummyNode node = (TLz_DummyNode)_lstColumns[i];
            str = str + node.token1.AsText;
            str = str + DmChars + node.node1.AsText;
            // Separators come from the following item's TokenBefore, so n items give n-1
            // separators and nothing follows the last. With two items the output is item0 token1,
            // node1, item1 TokenBefore, item1 token1, node1.
            if(i != _lstColumns.Count() - 1)
              str = str + ((TLz_DummyNode)_lstColumns[i + 1]).TokenBefore.AsText;
            i++;
          }
          while(i != _1);
        }
      }
      Result = Result + str;
      Result = Result + _stRparen.AsText;
      return Result;
    }
    
    protected internal override string GetAsPrettyText()
    {
      string Result = _stInclude.AsPrettyText;
      Result = Result + _stLparen.AsPrettyText;
      string str = "";
      int i;
      {
        int _ = 0;
        int _1 = _lstColumns.Count() - 1;
        i = _;
        if(_1 >= i)
        {
          _1 += 1;
          do
          {
            TLz_DummyNode node = (TLz_DummyNode)_lstColumns[i];
            str = str + node.token1.AsPrettyText;
            str = str + DmChars + node.node1.AsPrettyText;
            if(i != _lstColumns.Count() - 1)
              str = str + ((TLz_DummyNode)_lstColumns[i + 1]).TokenBefore.AsPrettyText;
            i++;
          }
          while(i != _1);
        }
      }
      Result = Result + str;
      Result = Result + _stRparen.AsPrettyText;
      return Result;
    }
    
    public  TLz_IncludeColumns(TLzComponent AOwner) : base(AOwner)
    {
      Nodetype = TNodeTag.T_IncludeColumns;
    }
    
    public override void Iterate(TLzVisitorAbs pVisitor)
    {
      if(pVisitor.ContinueVisiting)
      {
        pVisitor.Depth = pVisitor.Depth + 1;
        try
        {
          pVisitor.PreExecute(this);
          _stInclude.Iterate(pVisitor);
          _stLparen.Iterate(pVisitor);
          // Same order as the text methods, so visitors meet each separator between its two items,
          // as in the source.
          for(int i = 0, _ = _lstColumns.Count() - 1; _ >= i; i++)
          {
            TLz_DummyNode node = (TLz_DummyNode)_lstColumns[i];
            node.token1.Iterate(pVisitor);
            node.node1.Iterate(pVisitor);
            if(i != _lstColumns.Count() - 1)
              ((TLz_DummyNode)_lstColumns[i + 1]).TokenBefore.Iterate(pVisitor);
          }
          _stRparen.Iterate(pVisitor);
          pVisitor.PostExecute(this);
        }
        catch (Exception)
        {
        }
        finally
        {
          // Depth is restored in finally even when a child throws. The exception is caught and
          // dropped, which skips PostExecute.
          pVisitor.Depth = pVisitor.Depth - 1;
        }
      }
    }
    
    
    [System.Runtime.InteropServices.ComVisible(false)]
    [System.CLSCompliant(false)]
    public class MetaClass : TLz_Node.vp
    {
      
      public static TLz_IncludeColumns.MetaClass Instance;
      
      public  MetaClass()
      {
        FInstanceTypeHandle = typeof(TLz_IncludeColumns).TypeHandle;
        FClassParent = TLz_Node.vp.hww;
      }
      
      static  MetaClass()
      {
        Instance = new TLz_IncludeColumns.MetaClass();
      }
      
      
      public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
      {
        // Factory override that builds a fresh TLz_IncludeColumns under the given owner.
        return new TLz_IncludeColumns(AOwner);
      }
    }
  }
}
