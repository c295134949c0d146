/*
 * Represents a data change table reference as a parse node. It holds source tokens, a DML kind and
 * a child statement node, none of which its own code fills apart from the DML kind's starting
 * value, and a nested metadata class that can create instances for an owner.
 */
using System;
using Borland.Delphi;
using gudusoft.gsqlparser.Units;

namespace gudusoft.gsqlparser {

  // 
  // * TLz_DataChangeTableRef
  // 
  [Borland.Delphi.TUnitName("gudusoft.gsqlparser.u_parsenodes")]
  internal class TLz_DataChangeTableRef : TLz_Node
  {
    public TSourceToken _stfno;

    public TSourceToken _stTable;

    public TSourceToken _stLparen;

    public TSourceToken _stRparen;

    /// <summary>
    /// Starts as dctrUnknown and keeps that value until a caller assigns a specific DML kind.
    /// </summary>
    public TDCTRDmlType DCTRDmlType;

    public TLz_Node _ndStmt;

    public TLz_DataChangeTableRef(TLzComponent  AOwner) : base( AOwner)
    {
      Nodetype = TNodeTag.T_DataChangeTableRef;
      DCTRDmlType = TDCTRDmlType.dctrUnknown;
    }

    /// <summary>
    /// The Disposed_ flag turns every call after the first into a no-op for this override.
    /// </summary>
    public override  void Dispose()  {
      if (!Disposed_)
      {
        base.Dispose();
        Disposed_ = true;
      }
    }

    // unit gudusoft.gsqlparser.u_parsenodes

    [System.CLSCompliant(false)]
    [System.Runtime.InteropServices.ComVisible(false)]
    public class MetaTLz_DataChangeTableRef : TLz_Node.vp
    {
      /// <summary>
      /// *  TLz_DataChangeTableRef
      /// </summary>
      public static MetaTLz_DataChangeTableRef  Instance;

      public MetaTLz_DataChangeTableRef()
      {
        FInstanceTypeHandle = typeof(TLz_DataChangeTableRef).TypeHandle;
        FClassParent = TLz_Node.vp.hww;
      }

      /// <summary>
      /// Creates the shared Instance and forces TLz_DataChangeTableRef's static constructor to run.
      /// </summary>
      static MetaTLz_DataChangeTableRef()
      {
        Instance = new MetaTLz_DataChangeTableRef();
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLz_DataChangeTableRef).TypeHandle);
      }

      /// <summary>
      /// Returns a new node owned by AOwner, with DCTRDmlType set to dctrUnknown.
      /// </summary>
      public override Object __n44d8890f883820620ec58307(TLzComponent  AOwner)
      {
        return new TLz_DataChangeTableRef( AOwner);
      }
    }
  }
}
