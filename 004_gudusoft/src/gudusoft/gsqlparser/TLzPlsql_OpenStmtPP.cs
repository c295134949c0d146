/*
 * Pretty-prints a TLzPlsql_OpenStmt. GetAsPrettyText takes the owner's parts in the same order as
 * the owner's GetAsText, asking each for AsPrettyText instead of AsText. The nested Meta class
 * registers the printer type and builds one bound to an owner.
 */
using System;
using System.Runtime.InteropServices;

using Borland.Delphi;
using Borland.Vcl;

using Borland.Delphi.Units;
namespace gudusoft.gsqlparser
{
[Borland.Delphi.TUnitName("gudusoft.gsqlparser.oracleconcretepp")]// classtype: TLzPlsql_OpenStmtPP unit: gsqlparser.oracleconcretepp
internal class TLzPlsql_OpenStmtPP : TCustomPP{
protected internal override System.String GetAsPrettyText() { //GetAsPrettyText 
System.String Result = "";
// A wrong owner type returns an error string naming the owner's real class instead of throwing.
if (!(Owner is TLzPlsql_OpenStmt)) {
 Result = "Owner class should be TLzPlsql_OpenStmt, error classtype:" + TLzComponent.ClassName((System.Object)Borland.Delphi.Units.System.GetMetaClassOf(Owner) as TLzComponent.vg);
 return Result;
}
TLzPlsql_OpenStmt lOwner = (TLzPlsql_OpenStmt)Owner;
if (lOwner._header_label_name!= null) {
 Result = lOwner._begintoken.AsPrettyText + lOwner._header_label_name.AsPrettyText + lOwner._endtoken.AsPrettyText;
 Result = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(Result);
}
// Needs at least one raw token on the owner.
Result += lOwner.RawTokens[0].AsPrettyText;
if (lOwner._ndlabelnamenode != null) {
 Result = Result + " " + lOwner._ndlabelnamenode.AsPrettyText;
}
if (lOwner._name_list != null) {
 // The owner's NameListExpr must already be built by DoParseStatement whenever _name_list is set.
 Result += lOwner.RawTokens[1].AsPrettyText + lOwner.NameListExpr.AsPrettyText + lOwner.RawTokens[2].AsPrettyText;
}
if (lOwner._semicolon != null) {
 Result += lOwner._semicolon.AsPrettyText;
}
return Result;
}

static TLzPlsql_OpenStmtPP() {
// Runs the oracleconcretepp unit's static setup first.
System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.oracleconcretepp).TypeHandle);
}
public TLzPlsql_OpenStmtPP(TLzComponent AOwner) : base(AOwner) {//Create 
}

// Section : published CLASS Meta  : TLzPlsql_OpenStmtPP.Meta Start
[ComVisible(false), CLSCompliant(false)]
public class Meta  : TCustomPP.CustomPPMeta {
public static Meta Instance;
public Meta() {
FInstanceTypeHandle = typeof(TLzPlsql_OpenStmtPP).TypeHandle;
FClassParent = TCustomPP.CustomPPMeta.CustomPPClass;
}

static Meta() {
Instance = new Meta();
System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLzPlsql_OpenStmtPP).TypeHandle);}
/// <summary>
/// Metaclass factory that returns a new printer attached to AOwner.
/// </summary>
public override System.Object __n44d8890f883820620ec58307(TLzComponent AOwner) {System.Object Result = new TLzPlsql_OpenStmtPP(AOwner);return Result;}
}
// Section : published CLASS Meta  : TLzPlsql_OpenStmtPP.Meta End!!

}// end of CLASS TLzPlsql_OpenStmtPP


}// unit gudusoft.gsqlparser.oracleconcretepp end
