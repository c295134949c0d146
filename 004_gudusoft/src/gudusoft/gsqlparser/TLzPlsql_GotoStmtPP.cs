/*
 * Produces the pretty-printed text of the goto statement node that owns this printer.
 * GetAsPrettyText reads the owner's fields and repeats TLzPlsql_GotoStmt.GetAsText with
 * AsPrettyText for every part, so the two methods must be kept in step. A wrong owner type yields
 * a message string instead of an exception.
 */
using System;
using System.Runtime.InteropServices;
using Borland.Delphi;
using CustPropTable = System.Collections.Hashtable;


namespace gudusoft.gsqlparser {
[Borland.Delphi.TUnitName("gudusoft.gsqlparser.oracleconcretepp")]
internal class TLzPlsql_GotoStmtPP : gudusoft.gsqlparser.TCustomPP
{
  static TLzPlsql_GotoStmtPP()
  {
    // Makes the oracleconcretepp unit's static initialisation run first.
    System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.oracleconcretepp).TypeHandle);

  }
  [ComVisible(false)]
  [System.CLSCompliant(false)]
  public class MetaTLzPlsql_GotoStmtPP
: gudusoft.gsqlparser.TCustomPP.CustomPPMeta
  {
    public static TLzPlsql_GotoStmtPP.MetaTLzPlsql_GotoStmtPP Instance;
    static MetaTLzPlsql_GotoStmtPP()
    {
      gudusoft.gsqlparser.TLzPlsql_GotoStmtPP.MetaTLzPlsql_GotoStmtPP.Instance = new MetaTLzPlsql_GotoStmtPP();
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.TLzPlsql_GotoStmtPP).TypeHandle);
    }
    public MetaTLzPlsql_GotoStmtPP()
    {
      FInstanceTypeHandle = typeof(gudusoft.gsqlparser.TLzPlsql_GotoStmtPP).TypeHandle;
      FClassParent = gudusoft.gsqlparser.TCustomPP.CustomPPMeta.CustomPPClass;
    }
    /// <summary>
    /// Factory entry point that returns a new printer attached to AOwner.
    /// </summary>
    public override System.Object __n44d8890f883820620ec58307(gudusoft.gsqlparser.TLzComponent AOwner)
    {
      System.Object __result;
      __result = new gudusoft.gsqlparser.TLzPlsql_GotoStmtPP(AOwner);
      return __result;

    }
  }


  protected internal override System.String GetAsPrettyText()
  {
    System.String Result = "";
    // A mismatched owner produces a message naming its actual class, not an exception.
    if ( !(this.Owner is gudusoft.gsqlparser.TLzPlsql_GotoStmt) )
    {
      Result = "Owner class should be TLzPlsql_GotoStmt, error classtype:" + TLzComponent.ClassName(Borland.Delphi.Units.System.GetMetaClassOf(this.Owner) as gudusoft.gsqlparser.TLzComponent.vg);
    }
    else
    {
      gudusoft.gsqlparser.TLzPlsql_GotoStmt x = (gudusoft.gsqlparser.TLzPlsql_GotoStmt)(gudusoft.gsqlparser.TLzPlsql_GotoStmt)this.Owner;

      if ( x._header_label_name != null )
      {
        // The header label, when present, goes on its own line.
        Result = x._begintoken.AsPrettyText + x._header_label_name.AsPrettyText + x._endtoken.AsPrettyText;
        Result = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(Result);
      }		
      
      Result = Result + x.RawTokens[0].AsPrettyText;
      // The label is separated from RawTokens[0] by one space, as in the plain text.
      if ( x._labelnamenode != null )
        Result = Result + " " + x._labelnamenode.AsPrettyText;
      if ( x._semicolon != null )
        Result = Result + x._semicolon.AsPrettyText;
    }
    return Result;

  }
  public TLzPlsql_GotoStmtPP(gudusoft.gsqlparser.TLzComponent AOwner)
    : base(AOwner)
  {
  }
}
}
