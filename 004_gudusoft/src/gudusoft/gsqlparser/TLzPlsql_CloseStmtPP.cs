/*
 * Pretty-prints a TLzPlsql_CloseStmt. GetAsPrettyText takes the owner's parts in the same order as
 * the owner's GetAsText, but asks each part for AsPrettyText instead of AsText. The nested Meta
 * class registers this printer type and constructs one bound to a given owner.
 */
using System;
using System.Runtime.InteropServices;

using Borland.Delphi;
using Borland.Vcl;

using Borland.Delphi.Units;
namespace gudusoft.gsqlparser
{
[Borland.Delphi.TUnitName("gudusoft.gsqlparser.oracleconcretepp")]// classtype: TLzPlsql_CloseStmtPP unit: gsqlparser.oracleconcretepp
internal class TLzPlsql_CloseStmtPP : TCustomPP{
protected internal override System.String GetAsPrettyText() { //GetAsPrettyText 
System.String Result = "";
// A wrong owner type produces an error string naming the owner's actual class, not an exception,
// so callers must not treat every returned string as SQL.
if (!(Owner is TLzPlsql_CloseStmt)) {
 Result = "Owner class should be TLzPlsql_CloseStmt, error classtype:" + TLzComponent.ClassName((System.Object)Borland.Delphi.Units.System.GetMetaClassOf(Owner) as TLzComponent.vg);
 return Result;
}
TLzPlsql_CloseStmt lOwner = (TLzPlsql_CloseStmt)Owner;
if (lOwner._header_label_name!= null) {
 Result = lOwner._begintoken.AsPrettyText + lOwner._header_label_name.AsPrettyText + lOwner._endtoken.AsPrettyText;
 Result = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(Result);
}
// RawTokens[0] is read without a check, so the owner must hold at least one raw token.
Result += lOwner.RawTokens[0].AsPrettyText;
if (lOwner._labelnamenode != null) {
 Result = Result + " " + lOwner._labelnamenode.AsPrettyText;
}
if (lOwner._semicolon != null) {
 Result += lOwner._semicolon.AsPrettyText;
}
return Result;
}

static TLzPlsql_CloseStmtPP() {
// Runs the oracleconcretepp unit's static setup before this printer type is used.
System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.oracleconcretepp).TypeHandle);
}
public TLzPlsql_CloseStmtPP(TLzComponent AOwner) : base(AOwner) {//Create 
}

// Section : published CLASS Meta  : TLzPlsql_CloseStmtPP.Meta Start
[ComVisible(false), CLSCompliant(false)]
public class Meta  : TCustomPP.CustomPPMeta {
public static Meta Instance;
public Meta() {
FInstanceTypeHandle = typeof(TLzPlsql_CloseStmtPP).TypeHandle;
FClassParent = TCustomPP.CustomPPMeta.CustomPPClass;
}

static Meta() {
// Instance exists before the printer class's static constructor is triggered.
Instance = new Meta();
System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLzPlsql_CloseStmtPP).TypeHandle);}
/// <summary>
/// Metaclass factory that returns a new printer attached to AOwner.
/// </summary>
public override System.Object __n44d8890f883820620ec58307(TLzComponent AOwner) {System.Object Result = new TLzPlsql_CloseStmtPP(AOwner);return Result;}
}
// Section : published CLASS Meta  : TLzPlsql_CloseStmtPP.Meta End!!

}// end of CLASS TLzPlsql_CloseStmtPP


}// unit gudusoft.gsqlparser.oracleconcretepp end
