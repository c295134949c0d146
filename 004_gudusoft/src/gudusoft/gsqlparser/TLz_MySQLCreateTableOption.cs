  /*
   * Rebuilds and visits one MySQL CREATE TABLE option made of a name part, an optional equals
   * token and a value part. Both parts are TLz_DummyNode children created by the constructor, so
   * the nodes are present although any of their tokens may be missing. The name has up to three
   * tokens. The value is either a single token1 or, when list1 is set, token1, the name list and
   * token2 concatenated with no separators between them. Both text builders and Iterate walk the
   * same tokens in the same order.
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
  internal class TLz_MySQLCreateTableOption : TLz_Node
  {
    /// <summary>
    /// Up to three name tokens; each one is null-checked before use.
    /// </summary>
    public TLz_DummyNode _ndName;
    /// <summary>
    /// token1 is always read, so it must be set. token2 is read only when list1 is non-null.
    /// </summary>
    public TLz_DummyNode _ndValue;
    public TSourceToken _stEqual;

    protected internal override string GetAsText()
    {
      string str = "";
      if (this._ndName.token1 != null)
        str = this._ndName.token1.AsText;
      if (this._ndName.token2 != null)
      {
        // A separator goes before token2 only if text already precedes it: token2 alone gives just
        // its text. token3, the equals token and the value always get a leading separator, even
        // when nothing came before.
        if ((str != null ? str.Length : 0) > 0)
          str += Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars);
        str += this._ndName.token2.AsText;
      }
      if (this._ndName.token3 != null)
        str = str + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + this._ndName.token3.AsText;
      if (this._stEqual != null)
        str = str + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + this._stEqual.AsText;
      // A non-null list1 selects the list form: a separator, token1, the rendered names and
      // token2, joined with nothing between them.
      if (this._ndValue.list1 != null)
      {
        str = str + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + this._ndValue.token1.AsText;
        // Both text forms render the list with NamelistAsPrettyText and false, so names look the
        // same in either output.
        str += sqlstatement.NamelistAsPrettyText(this._ndValue.list1, false);
        str += this._ndValue.token2.AsText;
      }
      else
        str = str + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + this._ndValue.token1.AsText;
      return str;
    }

    protected internal override string GetAsPrettyText()
    {
      string str = "";
      if (this._ndName.token1 != null)
        str = this._ndName.token1.AsPrettyText;
      if (this._ndName.token2 != null)
      {
        // The same length test as in GetAsText decides whether token2 gets a leading separator.
        if ((str != null ? str.Length : 0) > 0)
          str += Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars);
        str += this._ndName.token2.AsPrettyText;
      }
      if (this._ndName.token3 != null)
        str = str + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + this._ndName.token3.AsPrettyText;
      if (this._stEqual != null)
        str = str + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + this._stEqual.AsPrettyText;
      if (this._ndValue.list1 != null)
      {
        str = str + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + this._ndValue.token1.AsPrettyText;
        str += sqlstatement.NamelistAsPrettyText(this._ndValue.list1, false);
        str += this._ndValue.token2.AsPrettyText;
      }
      else
        str = str + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + this._ndValue.token1.AsPrettyText;
      return str;
    }

    public TLz_MySQLCreateTableOption(TLzComponent AOwner) : base(AOwner)
    {
      this.Nodetype = TNodeTag.T_MySQLCreateTableOption;
      // Both children are created here with this node passed in, which lets every method read
      // their token fields without checking the nodes themselves for null.
      this._ndName = new TLz_DummyNode((TLz_Node) this);
      this._ndValue = new TLz_DummyNode((TLz_Node) this);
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
      // When the visitor has asked to stop, nothing is visited and Depth is unchanged.
      if (!pVisitor.ContinueVisiting)
        return;
      // Depth is raised before the try so the finally lowers it again even if a token visit
      // throws.
      ++pVisitor.Depth;
      try
      {
        try
        {
          pVisitor.PreExecute((TLz_Node) this);
          if (this._ndName.token1 != null)
            this._ndName.token1.Iterate(pVisitor);
          if (this._ndName.token2 != null)
            this._ndName.token2.Iterate(pVisitor);
          if (this._ndName.token3 != null)
            this._ndName.token3.Iterate(pVisitor);
          if (this._stEqual != null)
            this._stEqual.Iterate(pVisitor);
          // The value branch matches the text builders, so the list is visited between token1 and
          // token2.
          if (this._ndValue.list1 != null)
          {
            this._ndValue.token1.Iterate(pVisitor);
            sqlstatement.VisitNamelist(this._ndValue.list1, pVisitor);
            this._ndValue.token2.Iterate(pVisitor);
          }
          else
            this._ndValue.token1.Iterate(pVisitor);
          pVisitor.PostExecute((TLz_Node) this);
        }
        catch (Exception)
        {
          // The original exception is replaced by one carrying only the class name and " Iterate".
          throw new Exception(TLzComponent.ClassName((object) Borland.Delphi.Units.System.GetMetaClassOf(this) as TLz_MySQLCreateTableOption.MetaClass) + " Iterate");
        }
      }
      finally
      {
        --pVisitor.Depth;
      }
    }

    static TLz_MySQLCreateTableOption()
    {
      // Runs the u_parsenodes static constructor before this type is used.
      RuntimeHelpers.RunClassConstructor(typeof (u_parsenodes).TypeHandle);
    }

    [ComVisible(false)]
    [CLSCompliant(false)]
    public class MetaClass : TLz_Node.vp
    {
      public static TLz_MySQLCreateTableOption.MetaClass Instance;

      public MetaClass()
      {
        this.FInstanceTypeHandle = typeof (TLz_MySQLCreateTableOption).TypeHandle;
        this.FClassParent = TLz_Node.vp.hww;
      }

      static MetaClass()
      {
        // Creates the shared Instance, then forces the outer class's static constructor to run.
        TLz_MySQLCreateTableOption.MetaClass.Instance = new TLz_MySQLCreateTableOption.MetaClass();
        RuntimeHelpers.RunClassConstructor(typeof (TLz_MySQLCreateTableOption).TypeHandle);
      }

      /// <summary>
      /// Factory override returning a new TLz_MySQLCreateTableOption for the given owner.
      /// </summary>
      public override object __n44d8890f883820620ec58307([In] TLzComponent AOwner)
      {
        TLz_MySQLCreateTableOption tableOption = new TLz_MySQLCreateTableOption(AOwner);
        return (object) tableOption;
      }
    }
  }
}
