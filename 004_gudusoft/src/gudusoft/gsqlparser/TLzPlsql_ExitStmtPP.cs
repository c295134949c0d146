/*
 * Produces the pretty-printed text of the exit statement node that owns this printer.
 * GetAsPrettyText reads the owner's public fields directly and repeats the layout of
 * TLzPlsql_ExitStmt.GetAsText, using AsPrettyText for every part, so the two methods must change
 * together. An owner of the wrong type gets a diagnostic string back instead of an exception. The
 * nested metaclass builds printers for a given owner.
 */
using System;
using System.Runtime.InteropServices;
using Borland.Delphi;
using CustPropTable = System.Collections.Hashtable;


namespace gudusoft.gsqlparser {
[Borland.Delphi.TUnitName("gudusoft.gsqlparser.oracleconcretepp")]
internal class TLzPlsql_ExitStmtPP : gudusoft.gsqlparser.TCustomPP
{
  static TLzPlsql_ExitStmtPP()
  {
    // Makes the oracleconcretepp unit's static initialisation run first.
    System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.oracleconcretepp).TypeHandle);

  }
  [ComVisible(false)]
  [System.CLSCompliant(false)]
  public class MetaTLzPlsql_ExitStmtPP
: gudusoft.gsqlparser.TCustomPP.CustomPPMeta
  {
    public static TLzPlsql_ExitStmtPP.MetaTLzPlsql_ExitStmtPP Instance;
    static MetaTLzPlsql_ExitStmtPP()
    {
      // Builds the singleton metaclass, then forces this printer type's static constructor.
      gudusoft.gsqlparser.TLzPlsql_ExitStmtPP.MetaTLzPlsql_ExitStmtPP.Instance = new MetaTLzPlsql_ExitStmtPP();
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.TLzPlsql_ExitStmtPP).TypeHandle);
    }
    public MetaTLzPlsql_ExitStmtPP()
    {
      FInstanceTypeHandle = typeof(gudusoft.gsqlparser.TLzPlsql_ExitStmtPP).TypeHandle;
      FClassParent = gudusoft.gsqlparser.TCustomPP.CustomPPMeta.CustomPPClass;
    }
    /// <summary>
    /// Factory entry point that returns a new printer attached to AOwner.
    /// </summary>
    public override System.Object __n44d8890f883820620ec58307(gudusoft.gsqlparser.TLzComponent AOwner)
    {
      System.Object __result;
      __result = new gudusoft.gsqlparser.TLzPlsql_ExitStmtPP(AOwner);
      return __result;

    }
  }


  protected internal override System.String GetAsPrettyText()
  {
    System.String Result = "";
    // A mismatched owner produces a message naming its actual class, so callers receive a string
    // either way.
    if ( !(this.Owner is gudusoft.gsqlparser.TLzPlsql_ExitStmt) )
    {
      Result = "Owner class should be TLzPlsql_ExitStmt, error classtype:" + TLzComponent.ClassName(Borland.Delphi.Units.System.GetMetaClassOf(this.Owner) as gudusoft.gsqlparser.TLzComponent.vg);
    }
    else
    {
      gudusoft.gsqlparser.TLzPlsql_ExitStmt x = (gudusoft.gsqlparser.TLzPlsql_ExitStmt)(gudusoft.gsqlparser.TLzPlsql_ExitStmt)this.Owner;

      // The header label, when present, goes on its own line, exactly as in the node's plain text.
      if ( x._header_label_name != null )
      {
        Result = x._begintoken.AsPrettyText + x._header_label_name.AsPrettyText + x._endtoken.AsPrettyText;
        Result = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(Result);
      }		
      
      Result = Result + x.RawTokens[0].AsPrettyText;
      if ( x._labelnamenode != null )
        Result = Result + " " + x._labelnamenode.AsPrettyText;
      if ( x._expr != null )
        Result = Result + Borland.Delphi.Units.System.CharToString( gudusoft.gsqlparser.Units.lzbasetype.DmChars ) + x.RawTokens[1].AsPrettyText + Borland.Delphi.Units.System.CharToString( gudusoft.gsqlparser.Units.lzbasetype.DmChars ) + gudusoft.gsqlparser.Units.lzbasetype.AdjustPos(x._expr.AsPrettyText,gudusoft.gsqlparser.Units.lzbasetype.GetPPLength( Result ) + 2 + 4 );
      if ( x._semicolon != null )
        Result = Result + x._semicolon.AsPrettyText;
    }
    return Result;

  }
  public TLzPlsql_ExitStmtPP(gudusoft.gsqlparser.TLzComponent AOwner)
    : base(AOwner)
  {
  }
}
}
