/*
 * Models a LIMIT clause in one of two shapes. The first is rowcount followed by an offset keyword
 * token and the offset. The second is an optional offset and comma followed by rowcount. Both text
 * methods and Iterate pick the shape the same way, by whether _offsetToken is set. GetAsXmlText
 * wraps the pretty text in a limitclause element.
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
  // TLz_SelectLimitClause
  // ///////////////////////////////////////////////////////////////
  [TUnitName("gudusoft.gsqlparser.u_parsenodes")]
  internal class TLz_SelectLimitClause : TLz_Node
  {
    public TSourceToken _offset;
    public TSourceToken _rowcount;
    public TSourceToken _offsetToken;
    public TSourceToken _limitToken;
    public TSourceToken _commaToken;
    protected internal override string GetAsText()
    {
      string Result = "";
      // With _offsetToken set, the output is rowcount, keyword and offset joined by DmChars.
      // _rowcount and _offset must both be non-null here.
      if(_offsetToken != null)
      {
        Result = _rowcount.AsText;
        Result = Result + DmChars + _offsetToken.AsText;
        Result = Result + DmChars + _offset.AsText;
      }
      else
      {
        // Otherwise the pieces are concatenated with no DmChars. An offset 5, a comma and a row
        // count 10 print as 5,10, and a null offset prints only the row count.
        if(_offset != null)
        {
    Result = _offset.AsText;
          Result = Result + _commaToken.AsText;
        }
        Result = Result + _rowcount.AsText;
      }
      return Result;
    }
    
    protected internal override string GetAsPrettyText()
    {
      string Result = "";
      if(_offsetToken != null)
      {
        Result = _rowcount.AsPrettyText;
        Result = Result + DmChars + _offsetToken.AsPrettyText;
        Result = Result + DmChars + _offset.AsPrettyText;
      }
      else
      {
        if(_offset != null)
        {
    Result = _offset.AsPrettyText;
          Result = Result + _commaToken.AsPrettyText;
        }
        Result = Result + _rowcount.AsPrettyText;
      }
      return Result;
    }
    
    protected internal override string GetAsXmlText()
    {
      string Result = "<limitclause>";
      // Wraps AsPrettyText between opening and closing limitclause tags.
      Result = Result + AsPrettyText + "</limitclause>";
      return Result;
    }
    
    public  TLz_SelectLimitClause(TLzComponent AOwner) : base(AOwner)
    {
      // The constructor clears four token fields and leaves _commaToken at its default.
      Nodetype = TNodeTag.T_SelectLimit_clause;
      _offset = null;
      _rowcount = null;
      _offsetToken = null;
      _limitToken = null;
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
      // This Iterate does not check ContinueVisiting, change Depth or call PreExecute and
      // PostExecute. It only passes the visitor to the tokens, in the same order as the text
      // methods.
      if(_offsetToken != null)
      {
        _rowcount.Iterate(pVisitor);
        _offsetToken.Iterate(pVisitor);
        _offset.Iterate(pVisitor);
      }
      else
      {
        if(_offset != null)
        {
          _offset.Iterate(pVisitor);
          _commaToken.Iterate(pVisitor);
        }
        _rowcount.Iterate(pVisitor);
      }
    }
    
    [System.CLSCompliant(false)]
    [System.Runtime.InteropServices.ComVisible(false)]
    public class MetaClass : TLz_Node.vp
    {
      
      public static TLz_SelectLimitClause.MetaClass Instance;
      
      public  MetaClass()
      {
        FInstanceTypeHandle = typeof(TLz_SelectLimitClause).TypeHandle;
        FClassParent = TLz_Node.vp.hww;
      }
      
      static  MetaClass()
      {
        Instance = new TLz_SelectLimitClause.MetaClass();
      }
      
      
      public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
      {
        // Factory override that builds a fresh TLz_SelectLimitClause under the given owner.
        return new TLz_SelectLimitClause(AOwner);
      }
    }
  }
}
