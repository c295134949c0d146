/*
 * Produces the pretty-printed text of a TLzPlsql_ExprLeftSide owner, which is just its
 * expression's pretty text. An owner of another type gets a message string naming that type
 * instead of an exception. The nested metaclass is a singleton factory that builds printers for a
 * given owner.
 */
using System;
using System.Runtime.InteropServices;
using Borland.Delphi;
using CustPropTable = System.Collections.Hashtable;


namespace gudusoft.gsqlparser {
[Borland.Delphi.TUnitName("gudusoft.gsqlparser.oracleconcretepp")]
internal class TLzPlsql_ExprLeftSidePP : gudusoft.gsqlparser.TCustomPP
{
  static TLzPlsql_ExprLeftSidePP()
  {
    // Makes the oracleconcretepp unit's static initialisation run first.
    System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.oracleconcretepp).TypeHandle);

  }
  [ComVisible(false)]
  [System.CLSCompliant(false)]
  public class MetaTLzPlsql_ExprLeftSidePP
: gudusoft.gsqlparser.TCustomPP.CustomPPMeta
  {
    public static TLzPlsql_ExprLeftSidePP.MetaTLzPlsql_ExprLeftSidePP Instance;
    static MetaTLzPlsql_ExprLeftSidePP()
    {
      // Builds the singleton metaclass, then forces this printer type's static constructor.
      gudusoft.gsqlparser.TLzPlsql_ExprLeftSidePP.MetaTLzPlsql_ExprLeftSidePP.Instance = new MetaTLzPlsql_ExprLeftSidePP();
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.TLzPlsql_ExprLeftSidePP).TypeHandle);
    }
    public MetaTLzPlsql_ExprLeftSidePP()
    {
      FInstanceTypeHandle = typeof(gudusoft.gsqlparser.TLzPlsql_ExprLeftSidePP).TypeHandle;
      FClassParent = gudusoft.gsqlparser.TCustomPP.CustomPPMeta.CustomPPClass;
    }
    public override System.Object __n44d8890f883820620ec58307(gudusoft.gsqlparser.TLzComponent AOwner)
    {
      System.Object __result;
      __result = new gudusoft.gsqlparser.TLzPlsql_ExprLeftSidePP(AOwner);
      return __result;

    }
  }


  protected internal override System.String GetAsPrettyText()
  {
    System.String Result = "";
    // The owner type is checked before the cast, so a wrong owner yields a message rather than an
    // invalid cast.
    if ( !(this.Owner is gudusoft.gsqlparser.TLzPlsql_ExprLeftSide) )
    {
      Result = "Owner class should be TLzPlsql_ExprLeftSide, error classtype:" + TLzComponent.ClassName(Borland.Delphi.Units.System.GetMetaClassOf(this.Owner) as gudusoft.gsqlparser.TLzComponent.vg);
    }
    else
    {
      gudusoft.gsqlparser.TLzPlsql_ExprLeftSide x = (gudusoft.gsqlparser.TLzPlsql_ExprLeftSide)(gudusoft.gsqlparser.TLzPlsql_ExprLeftSide)this.Owner;

      // Mirrors the node's GetAsText, using the pretty form of the same expression.
      Result = x._ndExpr.AsPrettyText;
    }
    return Result;

  }
  public TLzPlsql_ExprLeftSidePP(gudusoft.gsqlparser.TLzComponent AOwner)
    : base(AOwner)
  {
  }
}
}
