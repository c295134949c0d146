  /*
   * Rebuilds and visits a DB2 CREATE TABLE distribution clause that takes one of two shapes. The
   * first is a partitioning-key form with a parenthesised name list and an optional _stUsing and
   * _stHashing pair. The second is a lone _stReplicated token. Whether _stPartitioning is null
   * picks the shape in GetAsText, GetAsPrettyText and Iterate alike; in the replicated shape every
   * other field is ignored. The text builders and Iterate emit the same tokens in the same order,
   * and the name list is rendered and visited through sqlstatement helpers.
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
  internal class TLz_Db2CreateTablePartition : TLz_Node
  {
    public TSourceToken _stPartitioning;
    public TSourceToken _stKey;
    public TSourceToken _stLparen;
    public TSourceToken _stRparen;
    public TSourceToken _stUsing;
    public TSourceToken _stHashing;
    public TSourceToken _stReplicated;
    /// <summary>
    /// Holds the key names; it is read only when _stPartitioning is set.
    /// </summary>
    public TLz_List _lstNameList;

    protected internal override string GetAsText()
    {
      string result;
      // When _stPartitioning is set, _stKey, _stLparen and _stRparen are read without null checks,
      // so they must be set too. Otherwise _stReplicated must be set.
      if (this._stPartitioning != null)
      {
        // The name list goes through NamelistAsPrettyText with false even in GetAsText, so both
        // text forms render the names identically.
        result = this._stPartitioning.AsText + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + this._stKey.AsText + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + this._stLparen.AsText + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + sqlstatement.NamelistAsPrettyText(this._lstNameList, false) + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + this._stRparen.AsText;
        // _stUsing alone gates the suffix. _stHashing is then read unchecked, so it must be set
        // whenever _stUsing is.
        if (this._stUsing != null)
          result = result + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + this._stUsing.AsText + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + this._stHashing.AsText;
      }
      else
        result = this._stReplicated.AsText;
      return result;
    }

    protected internal override string GetAsPrettyText()
    {
      string result;
      if (this._stPartitioning != null)
      {
        result = this._stPartitioning.AsPrettyText + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + this._stKey.AsPrettyText + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + this._stLparen.AsPrettyText + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + sqlstatement.NamelistAsPrettyText(this._lstNameList, false) + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + this._stRparen.AsPrettyText;
        if (this._stUsing != null)
          result = result + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + this._stUsing.AsPrettyText + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + this._stHashing.AsPrettyText;
      }
      else
        result = this._stReplicated.AsPrettyText;
      return result;
    }

    public TLz_Db2CreateTablePartition(TLzComponent AOwner) : base(AOwner)
    {
      this.Nodetype = TNodeTag.T_Db2CreateTablePartition;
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
      // Depth is raised before the try so the finally restores it even if a token visit throws.
      ++pVisitor.Depth;
      try
      {
        try
        {
          pVisitor.PreExecute((TLz_Node) this);
          if (this._stPartitioning != null)
          {
            this._stPartitioning.Iterate(pVisitor);
            this._stKey.Iterate(pVisitor);
            this._stLparen.Iterate(pVisitor);
            // The key names are visited between the two parenthesis tokens, matching their
            // position in the text.
            sqlstatement.VisitNamelist(this._lstNameList, pVisitor);
            this._stRparen.Iterate(pVisitor);
            if (this._stUsing != null)
            {
              this._stUsing.Iterate(pVisitor);
              this._stHashing.Iterate(pVisitor);
            }
          }
          else
            this._stReplicated.Iterate(pVisitor);
          pVisitor.PostExecute((TLz_Node) this);
        }
        catch (Exception)
        {
          // The original exception is dropped and replaced by one carrying only the class name and
          // " Iterate".
          throw new Exception(TLzComponent.ClassName((object) Borland.Delphi.Units.System.GetMetaClassOf(this) as TLz_Db2CreateTablePartition.MetaClass) + " Iterate");
        }
      }
      finally
      {
        --pVisitor.Depth;
      }
    }

    static TLz_Db2CreateTablePartition()
    {
      // Runs the u_parsenodes static constructor before this type is used.
      RuntimeHelpers.RunClassConstructor(typeof (u_parsenodes).TypeHandle);
    }

    [CLSCompliant(false)]
    [ComVisible(false)]
    public class MetaClass : TLz_Node.vp
    {
      public static TLz_Db2CreateTablePartition.MetaClass Instance;

      public MetaClass()
      {
        this.FInstanceTypeHandle = typeof (TLz_Db2CreateTablePartition).TypeHandle;
        this.FClassParent = TLz_Node.vp.hww;
      }

      static MetaClass()
      {
        // Creates the shared Instance, then forces the outer class's static constructor to run.
        TLz_Db2CreateTablePartition.MetaClass.Instance = new TLz_Db2CreateTablePartition.MetaClass();
        RuntimeHelpers.RunClassConstructor(typeof (TLz_Db2CreateTablePartition).TypeHandle);
      }

      /// <summary>
      /// Factory override returning a new TLz_Db2CreateTablePartition for the given owner.
      /// </summary>
      public override object __n44d8890f883820620ec58307([In] TLzComponent AOwner)
      {
        TLz_Db2CreateTablePartition db2CreateTablePartition = new TLz_Db2CreateTablePartition(AOwner);
        return (object) db2CreateTablePartition;
      }
    }
  }
}
