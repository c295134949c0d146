  /*
   * Rebuilds and visits DB2 materialized query table options, choosing the layout from the integer
   * _kind. Kind 1 emits _stWith, _stNo and _stData. Kind 2 emits _stData, _stInitially,
   * _stDeferred, _stRefresh and _stRefreshStyle, followed by up to two optional TLz_DummyNode
   * trailers of three tokens each. Any other _kind, including the 0 set by the constructor, makes
   * both text builders return null and lets Iterate call only PreExecute and PostExecute.
   * GetAsText, GetAsPrettyText and Iterate use the same switch, so a token added to one case must
   * be added in all three to keep text and visit order aligned.
   */
  using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Delphi.Units;
using gudusoft.gsqlparser.Units;

namespace gudusoft.gsqlparser
{
  [TUnitName("gudusoft.gsqlparser.u_parsenodes")]
  internal class TLz_Db2MaterializedQueryTableOptions : TLz_Node
  {
    public TSourceToken _stWith;
    public TSourceToken _stNo;
    public TSourceToken _stData;
    public TSourceToken _stInitially;
    public TSourceToken _stDeferred;
    public TSourceToken _stRefresh;
    public TSourceToken _stRefreshStyle;
    /// <summary>
    /// Selects the token set; only the values 1 and 2 produce tokens.
    /// </summary>
    public int _kind;
    /// <summary>
    /// When non-null, both trailer nodes must be TLz_DummyNode instances with token1 to token3 set.
    /// The as-cast would otherwise yield null and the token access would throw.
    /// </summary>
    public TLz_Node _ndEnableQueryOptimization;
    public TLz_Node _ndMaintaindeBy;

    protected internal override string GetAsText()
    {
      // Starts as null, so an unrecognised _kind returns null rather than an empty string.
      string str = (string) null;
      switch (this._kind)
      {
        case 1:
          // Kind 1 uses three tokens joined by two DmChars separators; no other fields are read.
          str = this._stWith.AsText + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + this._stNo.AsText + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + this._stData.AsText;
          break;
        case 2:
          // Kind 2 joins five tokens with four DmChars separators, and all five must be set.
          str = this._stData.AsText + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + this._stInitially.AsText + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + this._stDeferred.AsText + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + this._stRefresh.AsText + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + this._stRefreshStyle.AsText;
          // The optimisation trailer comes before the maintained-by trailer, and each of its three
          // tokens is preceded by its own separator.
          if (this._ndEnableQueryOptimization != null)
          {
            str = str + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + (this._ndEnableQueryOptimization as TLz_DummyNode).token1.AsText;
            str = str + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + (this._ndEnableQueryOptimization as TLz_DummyNode).token2.AsText;
            str = str + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + (this._ndEnableQueryOptimization as TLz_DummyNode).token3.AsText;
          }
          // The maintained-by trailer is appended last, so with both trailers present kind 2
          // yields eleven tokens and ten separators.
          if (this._ndMaintaindeBy != null)
          {
            str = str + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + (this._ndMaintaindeBy as TLz_DummyNode).token1.AsText;
            str = str + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + (this._ndMaintaindeBy as TLz_DummyNode).token2.AsText;
            str = str + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + (this._ndMaintaindeBy as TLz_DummyNode).token3.AsText;
          }
          break;
      }
      return str;
    }

    protected internal override string GetAsPrettyText()
    {
      string str = (string) null;
      switch (this._kind)
      {
        case 1:
          str = this._stWith.AsPrettyText + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + this._stNo.AsPrettyText + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + this._stData.AsPrettyText;
          break;
        case 2:
          str = this._stData.AsPrettyText + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + this._stInitially.AsPrettyText + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + this._stDeferred.AsPrettyText + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + this._stRefresh.AsPrettyText + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + this._stRefreshStyle.AsPrettyText;
          if (this._ndEnableQueryOptimization != null)
          {
            str = str + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + (this._ndEnableQueryOptimization as TLz_DummyNode).token1.AsPrettyText;
            str = str + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + (this._ndEnableQueryOptimization as TLz_DummyNode).token2.AsPrettyText;
            str = str + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + (this._ndEnableQueryOptimization as TLz_DummyNode).token3.AsPrettyText;
          }
          if (this._ndMaintaindeBy != null)
          {
            str = str + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + (this._ndMaintaindeBy as TLz_DummyNode).token1.AsPrettyText;
            str = str + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + (this._ndMaintaindeBy as TLz_DummyNode).token2.AsPrettyText;
            str = str + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + (this._ndMaintaindeBy as TLz_DummyNode).token3.AsPrettyText;
          }
          break;
      }
      return str;
    }

    public TLz_Db2MaterializedQueryTableOptions(TLzComponent AOwner) : base(AOwner)
    {
      this.Nodetype = TNodeTag.T_Db2MaterializedQueryTableOptions;
      // _kind starts at 0, so the node renders as null and visits no tokens until it is set to 1
      // or 2.
      this._kind = 0;
    }

    public override void Dispose()
    {
      if (this.Disposed_)
        return;
      base.Dispose();
      this.Disposed_ = true;
    }

    public override void Iterate([In] TLzVisitorAbs pVisitor)
    {
      if (!pVisitor.ContinueVisiting)
        return;
      // Depth is raised before the try so the finally restores it even when a token visit throws.
      ++pVisitor.Depth;
      try
      {
        try
        {
          pVisitor.PreExecute((TLz_Node) this);
          // This mirrors the switch in the text builders, so tokens are visited in the order they
          // are printed.
          switch (this._kind)
          {
            case 1:
              this._stWith.Iterate(pVisitor);
              this._stNo.Iterate(pVisitor);
              this._stData.Iterate(pVisitor);
              break;
            case 2:
              this._stData.Iterate(pVisitor);
              this._stInitially.Iterate(pVisitor);
              this._stDeferred.Iterate(pVisitor);
              this._stRefresh.Iterate(pVisitor);
              this._stRefreshStyle.Iterate(pVisitor);
              if (this._ndEnableQueryOptimization != null)
              {
                (this._ndEnableQueryOptimization as TLz_DummyNode).token1.Iterate(pVisitor);
                (this._ndEnableQueryOptimization as TLz_DummyNode).token2.Iterate(pVisitor);
                (this._ndEnableQueryOptimization as TLz_DummyNode).token3.Iterate(pVisitor);
              }
              // The break ends the switch when there is no maintained-by trailer; PostExecute
              // still runs afterwards.
              if (this._ndMaintaindeBy == null)
                break;
              (this._ndMaintaindeBy as TLz_DummyNode).token1.Iterate(pVisitor);
              (this._ndMaintaindeBy as TLz_DummyNode).token2.Iterate(pVisitor);
              (this._ndMaintaindeBy as TLz_DummyNode).token3.Iterate(pVisitor);
              break;
          }
          pVisitor.PostExecute((TLz_Node) this);
        }
        catch (Exception)
        {
          // The original exception is replaced by one carrying only the class name and " Iterate".
          throw new Exception(TLzComponent.ClassName((object) Borland.Delphi.Units.System.GetMetaClassOf(this) as TLz_Db2MaterializedQueryTableOptions.MetaClass) + " Iterate");
        }
      }
      finally
      {
        --pVisitor.Depth;
      }
    }

    static TLz_Db2MaterializedQueryTableOptions()
    {
      // Runs the u_parsenodes static constructor before this type is used.
      RuntimeHelpers.RunClassConstructor(typeof (u_parsenodes).TypeHandle);
    }

    [CLSCompliant(false)]
    [ComVisible(false)]
    public class MetaClass : TLz_Node.vp
    {
      public static TLz_Db2MaterializedQueryTableOptions.MetaClass Instance;

      public MetaClass()
      {
        this.FInstanceTypeHandle = typeof (TLz_Db2MaterializedQueryTableOptions).TypeHandle;
        this.FClassParent = TLz_Node.vp.hww;
      }

      static MetaClass()
      {
        // Creates the shared Instance, then forces the outer class's static constructor to run.
        TLz_Db2MaterializedQueryTableOptions.MetaClass.Instance = new TLz_Db2MaterializedQueryTableOptions.MetaClass();
        RuntimeHelpers.RunClassConstructor(typeof (TLz_Db2MaterializedQueryTableOptions).TypeHandle);
      }

      /// <summary>
      /// Factory override returning a new TLz_Db2MaterializedQueryTableOptions for the given owner.
      /// </summary>
      public override object __n44d8890f883820620ec58307([In] TLzComponent AOwner)
      {
        TLz_Db2MaterializedQueryTableOptions queryTableOptions = new TLz_Db2MaterializedQueryTableOptions(AOwner);
        return (object) queryTableOptions;
      }
    }
  }
}
