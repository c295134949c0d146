/*
 * Models a query OPTION clause: the OPTION token, parentheses and a list of hints. Each hint is a
 * TLz_DummyNode with a required token1 and an optional token2. Both text methods and Iterate walk
 * the hints in the same order, taking each separator from the next hint's TokenBefore. The
 * constructor leaves the hint list null, so it has to be assigned before text is built or a
 * visitor runs.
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
  // TLz_MssqlOptionClause
  // ///////////////////////////////////////////////////////////////
  [TUnitName("gudusoft.gsqlparser.u_parsenodes")]
  internal class TLz_MssqlOptionClause : TLz_Node
  {
    public TSourceToken _stOption;
    public TSourceToken _stLparen;
    public TSourceToken _stRparen;
    public TLz_List _ndQuery_hints;
    protected internal override string GetAsText()
    {
      string Result = _stOption.AsText;
      // The OPTION token and the opening parenthesis are joined with DmChars, but hints and
      // separators are concatenated directly.
      Result = Result + DmChars + _stLparen.AsText;
      string str = "";
      int i;
      {
        int _ = 0;
        // The do-while runs for i from 0 to Count-1. An empty list skips it and gives just the
        // keyword and the two parentheses.
        int _1 = _ndQuery_hints.Count() - 1;
        i = _;
        if(_1 >= i)
        {
          _1 += 1;
          do
          {
            TLz_DummyNode node = (TLz_DummyNode)_ndQuery_hints[i];
            str = str + node.token1.AsText;
            // token2 is optional. When present it follows token1 after DmChars, so one-token and
            // two-token hints both print.
            if(node.token2 != null)
              str = str + DmChars + node.token2.AsText;
            // The separator is taken from the next hint, so three hints give two separators and
            // none trails the last.
            if(i != _ndQuery_hints.Count() - 1)
              str = str + ((TLz_DummyNode)_ndQuery_hints[i + 1]).TokenBefore.AsText;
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
      string Result = _stOption.AsPrettyText;
      Result = Result + DmChars + _stLparen.AsPrettyText;
      string str = "";
      int i;
      {
        int _ = 0;
        int _1 = _ndQuery_hints.Count() - 1;
        i = _;
        if(_1 >= i)
        {
          _1 += 1;
          do
          {
            TLz_DummyNode node = (TLz_DummyNode)_ndQuery_hints[i];
            str = str + node.token1.AsPrettyText;
            if(node.token2 != null)
              str = str + DmChars + node.token2.AsPrettyText;
            if(i != _ndQuery_hints.Count() - 1)
              str = str + ((TLz_DummyNode)_ndQuery_hints[i + 1]).TokenBefore.AsPrettyText;
            i++;
          }
          while(i != _1);
        }
      }
      Result = Result + str;
      Result = Result + _stRparen.AsPrettyText;
      return Result;
    }
    
    public  TLz_MssqlOptionClause(TLzComponent AOwner) : base(AOwner)
    {
      Nodetype = TNodeTag.T_MssqlSelectOption;
      // The hint list starts null and must be assigned before GetAsText, GetAsPrettyText or
      // Iterate is called.
      _ndQuery_hints = null;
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
        // Depth is restored in finally. An exception thrown while visiting the hints is caught and
        // dropped, which skips PostExecute.
        pVisitor.Depth = pVisitor.Depth + 1;
        try
        {
          pVisitor.PreExecute(this);
          _stOption.Iterate(pVisitor);
          _stLparen.Iterate(pVisitor);
          // Visits hints in the same order as the text methods, with the optional token2 visited
          // only when present.
          for(int i = 0, _ = _ndQuery_hints.Count() - 1; _ >= i; i++)
          {
            TLz_DummyNode node = (TLz_DummyNode)_ndQuery_hints[i];
            node.token1.Iterate(pVisitor);
            if(node.token2 != null)
              node.token2.Iterate(pVisitor);
            if(i != _ndQuery_hints.Count() - 1)
              ((TLz_DummyNode)_ndQuery_hints[i + 1]).TokenBefore.Iterate(pVisitor);
          }
          _stRparen.Iterate(pVisitor);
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
    
    
    [System.Runtime.InteropServices.ComVisible(false)]
    [System.CLSCompliant(false)]
    public class MetaClass : TLz_Node.vp
    {
      
      public static TLz_MssqlOptionClause.MetaClass Instance;
      
      public  MetaClass()
      {
        FInstanceTypeHandle = typeof(TLz_MssqlOptionClause).TypeHandle;
        FClassParent = TLz_Node.vp.hww;
      }
      
      static  MetaClass()
      {
        Instance = new TLz_MssqlOptionClause.MetaClass();
      }
      
      
      public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
      {
        // Factory override that builds a new option clause under the given owner.
        return new TLz_MssqlOptionClause(AOwner);
      }
    }
  }
}
