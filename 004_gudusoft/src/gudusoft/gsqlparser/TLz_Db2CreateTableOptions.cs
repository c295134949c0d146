  /*
   * Rebuilds and visits a DB2 CREATE TABLE option block made of a leading keyword token, a left
   * parenthesis, a list of TLz_DummyNode entries and a right parenthesis. Each entry has an
   * optional token1 and must have token2 and token3. The separator between two entries is stored
   * as TokenBefore on the second entry. GetAsText, GetAsPrettyText and Iterate walk the tokens in
   * the same order: keyword, left paren, each entry followed by the next entry's separator, then
   * the right paren. Iterate raises the visitor depth around the walk and replaces any failure
   * with an exception naming this class.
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
  internal class TLz_Db2CreateTableOptions : TLz_Node
  {
    public TSourceToken _stOptions;
    public TSourceToken _stLparen;
    public TSourceToken _stRparen;
    /// <summary>
    /// Every entry must be a TLz_DummyNode because the loops use a direct cast, which throws on any
    /// other node type.
    /// </summary>
    public TLz_List _lstOptions;

    protected internal override string GetAsText()
    {
      // The header is the keyword, a DmChars separator and the left parenthesis. Its length later
      // sets the offset for the entry text.
      string str1 = this._stOptions.AsText + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + this._stLparen.AsText;
      string str2 = "";
      int num = this._lstOptions.Count() - 1;
      for (int index = 0; index <= num; ++index)
      {
        TLz_DummyNode lstOption = (TLz_DummyNode) this._lstOptions[index];
        // When token1 is absent, the entry still begins with a DmChars, because the next line adds
        // one before token2 unconditionally.
        if (lstOption.token1 != null)
          str2 = str2 + lstOption.token1.AsText;
        str2 = str2 + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + lstOption.token2.AsText + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + lstOption.token3.AsText;
        // Only entries before the last take a separator, read from the following entry's
        // TokenBefore. With three entries, separators follow entries 0 and 1.
        if (index != this._lstOptions.Count() - 1)
        {
          str2 = str2 + (this._lstOptions[index + 1] as TLz_DummyNode).TokenBefore.AsText;
          // PPAddLinebreak runs after each inter-entry separator and is skipped after the last
          // entry.
          str2 = lzbasetype.PPAddLinebreak(str2);
        }
      }
      // AdjustPos receives the header's GetPPLength plus one. If GetPPLength returns 9, the entry
      // text is passed an offset of 10. An empty list still yields the header, two DmChars and the
      // right parenthesis.
      string asText = str1 + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + lzbasetype.AdjustPos(str2, lzbasetype.GetPPLength(str1) + 1) + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + this._stRparen.AsText;
      return asText;
    }

    protected internal override string GetAsPrettyText()
    {
      string str1 = this._stOptions.AsPrettyText + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + this._stLparen.AsPrettyText;
      string str2 = "";
      int num = this._lstOptions.Count() - 1;
      for (int index = 0; index <= num; ++index)
      {
        TLz_DummyNode lstOption = (TLz_DummyNode) this._lstOptions[index];
        // Here the DmChars is attached after token1. An entry without token1 therefore starts
        // directly with token2, unlike GetAsText, which still emits a leading separator.
        if (lstOption.token1 != null)
          str2 = str2 + lstOption.token1.AsPrettyText + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars);
        str2 = str2 + lstOption.token2.AsPrettyText + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + lstOption.token3.AsPrettyText;
        if (index != this._lstOptions.Count() - 1)
        {
          str2 = str2 + (this._lstOptions[index + 1] as TLz_DummyNode).TokenBefore.AsPrettyText;
          str2 = lzbasetype.PPAddLinebreak(str2);
        }
      }
      string asPrettyText = str1 + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + lzbasetype.AdjustPos(str2, lzbasetype.GetPPLength(str1) + 1) + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + this._stRparen.AsPrettyText;
      return asPrettyText;
    }

    public TLz_Db2CreateTableOptions(TLzComponent AOwner) : base(AOwner)
    {
      this.Nodetype = TNodeTag.T_Db2CreateTableOptions;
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
      // When the visitor has asked to stop, nothing is visited and Depth is left unchanged.
      if (!pVisitor.ContinueVisiting)
        return;
      // Depth is raised before the try, so the finally always lowers it again, even when a child
      // visit throws.
      ++pVisitor.Depth;
      try
      {
        try
        {
          pVisitor.PreExecute((TLz_Node) this);
          this._stOptions.Iterate(pVisitor);
          this._stLparen.Iterate(pVisitor);
          int num = this._lstOptions.Count() - 1;
          for (int index = 0; index <= num; ++index)
          {
            TLz_DummyNode lstOption = (TLz_DummyNode) this._lstOptions[index];
            if (lstOption.token1 != null)
              lstOption.token1.Iterate(pVisitor);
            lstOption.token2.Iterate(pVisitor);
            lstOption.token3.Iterate(pVisitor);
            // Separators are visited at the same positions where the text builders emit them,
            // keeping visit order equal to text order.
            if (index != this._lstOptions.Count() - 1)
              (this._lstOptions[index + 1] as TLz_DummyNode).TokenBefore.Iterate(pVisitor);
          }
          this._stRparen.Iterate(pVisitor);
          pVisitor.PostExecute((TLz_Node) this);
        }
        catch (Exception)
        {
          // Any exception from the walk is replaced by a new one whose message is only the class
          // name plus " Iterate"; the original exception is not attached.
          throw new Exception(TLzComponent.ClassName((object) Borland.Delphi.Units.System.GetMetaClassOf(this) as TLz_Db2CreateTableOptions.MetaClass) + " Iterate");
        }
      }
      finally
      {
        --pVisitor.Depth;
      }
    }

    static TLz_Db2CreateTableOptions()
    {
      // Runs the u_parsenodes static constructor before this type is used.
      RuntimeHelpers.RunClassConstructor(typeof (u_parsenodes).TypeHandle);
    }

    [ComVisible(false)]
    [CLSCompliant(false)]
    public class MetaClass : TLz_Node.vp
    {
      public static TLz_Db2CreateTableOptions.MetaClass Instance;

      public MetaClass()
      {
        this.FInstanceTypeHandle = typeof (TLz_Db2CreateTableOptions).TypeHandle;
        this.FClassParent = TLz_Node.vp.hww;
      }

      static MetaClass()
      {
        // Creates the shared Instance, then forces the outer class's static constructor to run.
        TLz_Db2CreateTableOptions.MetaClass.Instance = new TLz_Db2CreateTableOptions.MetaClass();
        RuntimeHelpers.RunClassConstructor(typeof (TLz_Db2CreateTableOptions).TypeHandle);
      }

      /// <summary>
      /// Factory override returning a new TLz_Db2CreateTableOptions for the given owner.
      /// </summary>
      public override object __n44d8890f883820620ec58307([In] TLzComponent AOwner)
      {
        TLz_Db2CreateTableOptions db2CreateTableOptions = new TLz_Db2CreateTableOptions(AOwner);
        return (object) db2CreateTableOptions;
      }
    }
  }
}
