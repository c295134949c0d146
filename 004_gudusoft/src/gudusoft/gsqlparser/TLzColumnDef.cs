  /*
   * Holds one column definition: the column-name token, a type node, a constraint list and
   * optional tokens for an expression, PERSISTED, NOT NULL and SPARSE. The constructor creates an
   * empty constraint list and Dispose frees whatever list the property holds at that moment. The
   * setter only stores the new reference, so the list it replaces is not freed here. The nested
   * MetaClass lets code holding only the metaclass create a new instance for a given owner.
   */
  using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Delphi.Units;
using gudusoft.gsqlparser.Units;

namespace gudusoft.gsqlparser
{
  [TUnitName("gudusoft.gsqlparser.u_nodes")]
  internal class TLzColumnDef : TLz_Node
  {
    /// <summary>
    /// Backing field for ColumnConstraintList; it is non-null from construction onward unless a
    /// caller assigns null through the property.
    /// </summary>
    internal TLzConstraintList FColumnConstraintList;
    internal TLz_TypeName FColumnType;
    public TSourceToken ColumnName;
    public TLz_List RawColumnConstraintList;
    public TSourceToken _stAs;
    public TLz_Node _ndExpr;
    public TSourceToken _stPersisted;
    public TSourceToken _stNot;
    public TSourceToken _stNull;
    public TSourceToken _stSparse;

    internal void SetColumnConstraintList([In] TLzConstraintList Value)
    {
      this.FColumnConstraintList = Value;
    }

    internal void SetColumnType([In] TLz_TypeName Value)
    {
      this.FColumnType = Value;
    }

    public TLzColumnDef(TLzComponent AOwner) : base(AOwner)
    {
      this.Nodetype = TNodeTag.T_ColumnDef;
      // The list is created up front so Dispose can call Free on it without a null check.
      this.ColumnConstraintList = new TLzConstraintList(false);
    }

    public override void Dispose()
    {
      // Makes Dispose idempotent, so a second call returns before the constraint list is freed a
      // second time.
      if (this.Disposed_)
        return;
      this.ColumnConstraintList.Free();
      base.Dispose();
      this.Disposed_ = true;
    }

    [Browsable(false)]
    public TLz_TypeName ColumnType
    {
      get
      {
        TLz_TypeName fColumnType = this.FColumnType;
        return fColumnType;
      }
      [param: In] set
      {
        this.SetColumnType(value);
      }
    }

    [Browsable(false)]
    public TLzConstraintList ColumnConstraintList
    {
      get
      {
        TLzConstraintList constraintList = this.FColumnConstraintList;
        return constraintList;
      }
      [param: In] set
      {
        this.SetColumnConstraintList(value);
      }
    }

    /// <summary>
    /// Runs the u_nodes static constructor before this type is first used, so that initialisation
    /// always happens first.
    /// </summary>
    static TLzColumnDef()
    {
      RuntimeHelpers.RunClassConstructor(typeof (u_nodes).TypeHandle);
    }

    [CLSCompliant(false)]
    [ComVisible(false)]
    public class MetaClass : TLz_Node.vp
    {
      public static TLzColumnDef.MetaClass Instance;

      public MetaClass()
      {
        this.FInstanceTypeHandle = typeof (TLzColumnDef).TypeHandle;
        this.FClassParent = TLz_Node.vp.hww;
      }

      /// <summary>
      /// Creates the single shared Instance first, then forces TLzColumnDef's own static
      /// constructor to run.
      /// </summary>
      static MetaClass()
      {
        TLzColumnDef.MetaClass.Instance = new TLzColumnDef.MetaClass();
        RuntimeHelpers.RunClassConstructor(typeof (TLzColumnDef).TypeHandle);
      }

      /// <summary>
      /// Factory override that builds a TLzColumnDef for the given owner and returns it typed as
      /// object.
      /// </summary>
      public override object __n44d8890f883820620ec58307([In] TLzComponent AOwner)
      {
        TLzColumnDef lzColumnDef = new TLzColumnDef(AOwner);
        return (object) lzColumnDef;
      }
    }
  }
}
