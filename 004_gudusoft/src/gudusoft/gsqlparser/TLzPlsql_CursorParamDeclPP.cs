/*
 * Produces the formatted text of one cursor parameter from its owner TLzPlsql_CursorParamDecl. It
 * uses the same order and spacing as the owner's GetAsText but reads AsPrettyText. If the owner is
 * of any other type, it returns an error message instead.
 */
using System;
namespace gudusoft.gsqlparser
{
using System;
using System.Runtime.CompilerServices;
using gudusoft.gsqlparser;
using gudusoft.gsqlparser.Units;

[Borland.Delphi.TUnitName("gudusoft.gsqlparser.oracleconcretepp")]
class TLzPlsql_CursorParamDeclPP: TCustomPP 
    {
   [System.Runtime.InteropServices.ComVisibleAttribute(false)]
   [System.CLSCompliant(false)]
   public new class ClassType_ : TCustomPP.ClassType_ 
   			{
   public static TLzPlsql_CursorParamDeclPP.ClassType_ Instance = new TLzPlsql_CursorParamDeclPP.ClassType_();
   public ClassType_ ()
   {
   FInstanceTypeHandle = typeof(TLzPlsql_CursorParamDeclPP).TypeHandle;
   FClassParent = TCustomPP.ClassType_.Instance;
   }
   static ClassType_() { RuntimeHelpers.RunClassConstructor(typeof(TLzPlsql_CursorParamDeclPP).TypeHandle); }
   public override Object __fastnew(  TLzComponent AOwner) 
   {
    Object result= new TLzPlsql_CursorParamDeclPP (AOwner);
   	return result;
   }
   }

  static TLzPlsql_CursorParamDeclPP()
  {
    RuntimeHelpers.RunClassConstructor(typeof(oracleconcretepp).TypeHandle);
  }

  public TLzPlsql_CursorParamDeclPP(TLzComponent AOwner) : base(AOwner)
  {
  }

  protected internal override String GetAsPrettyText()
  {
    String result = "";
    // The owner's type is checked before the cast, so a wrong owner gives a message rather than an
    // invalid cast.
    if (!(Owner is TLzPlsql_CursorParamDecl))
    {
      result = "Owner class should be TLzPlsql_CursorParamDecl, error classtype:" + Owner.GetType().Name;
    }
    else
    {
      TLzPlsql_CursorParamDecl decl = (TLzPlsql_CursorParamDecl)Owner;
      result = decl._parametername.AsPrettyText;
      if (decl._isin != null)
      {
        result = result + " " + decl._isin.AsPrettyText;
      }
      result = result + " " + decl._datatype.AsPrettyText;
      if (decl._declaration_expr != null)
      {
        // As in GetAsText, the expression's later lines are shifted by the pretty length so far
        // plus one for the separator.
        result = result + lzbasetype.DmChars.ToString() + lzbasetype.AdjustPos(decl._declaration_expr.AsPrettyText, lzbasetype.GetPPLength(result) + 1);
      }
    }
    return result;
  }
    }
}
