/*
 * Pretty-prints a TLzPlsql_OpenforStmt. GetAsPrettyText takes the owner's parts in the same order
 * as the owner's GetAsText and uses the same column offsets, but asks each part for AsPrettyText.
 * The nested Meta class registers the printer type and constructs one for a given owner.
 */
using System;
using System.Runtime.InteropServices;

using Borland.Delphi;
using Borland.Vcl;

using Borland.Delphi.Units;
namespace gudusoft.gsqlparser
{
[Borland.Delphi.TUnitName("gudusoft.gsqlparser.oracleconcretepp")]// classtype: TLzPlsql_OpenforStmtPP unit: gsqlparser.oracleconcretepp
internal class TLzPlsql_OpenforStmtPP : TCustomPP{
protected internal override System.String GetAsPrettyText() { //GetAsPrettyText 
System.String Result = "";
if (!(Owner is TLzPlsql_OpenforStmt)) {
 // A wrong owner type returns an error string naming the owner's real class rather than throwing.
 Result = "Owner class should be TLzPlsql_OpenforStmt, error classtype:" + TLzComponent.ClassName((System.Object)Borland.Delphi.Units.System.GetMetaClassOf(Owner) as TLzComponent.vg);
 return Result;
}
TLzPlsql_OpenforStmt lOwner = (TLzPlsql_OpenforStmt)Owner;
if (lOwner._header_label_name != null) {
 Result = lOwner._begintoken.AsPrettyText + lOwner._header_label_name.AsPrettyText + lOwner._endtoken.AsPrettyText;
 Result = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(Result);
}
Result += lOwner.RawTokens[0].AsPrettyText;
if (lOwner._labelnamenode != null) {
 Result = Result + " " + lOwner._labelnamenode.AsPrettyText;
}
// RawTokens[1] is always appended after one space, so the owner needs at least two raw tokens.
Result = Result + " " + lOwner.RawTokens[1].AsPrettyText;
if (lOwner._expr != null) {
 // The column is measured on the pretty text built so far. For example, a prefix of GetPPLength 14
 // makes AdjustPos receive 15.
 Result = Result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + gudusoft.gsqlparser.Units.lzbasetype.AdjustPos(lOwner._expr.AsPrettyText, gudusoft.gsqlparser.Units.lzbasetype.GetPPLength(Result) + 1);
}
if (lOwner._expr_list != null) {
 // Reads the owner's ExprListExpr, which exists only after DoParseStatement, and uses the fixed
 // offset 7.
 Result = Result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + lOwner.RawTokens[2].AsPrettyText + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + gudusoft.gsqlparser.Units.lzbasetype.AdjustPos(lOwner.ExprListExpr.AsPrettyText, 7);
}
if (lOwner._selectstmt != null) {
 // The select goes on a new line after two spaces, with AdjustPos 2 matching that indent.
 Result = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(Result) + "  " + gudusoft.gsqlparser.Units.lzbasetype.AdjustPos(lOwner._selectstmt.AsPrettyText, 2);
}
if (lOwner._semicolon != null) {
 Result += lOwner._semicolon.AsPrettyText;
}
return Result;
}

static TLzPlsql_OpenforStmtPP() {
// Runs the oracleconcretepp unit's static setup first.
System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.oracleconcretepp).TypeHandle);
}
public TLzPlsql_OpenforStmtPP(TLzComponent AOwner) : base(AOwner) {//Create 
}

// Section : published CLASS Meta  : TLzPlsql_OpenforStmtPP.Meta Start
[ComVisible(false), CLSCompliant(false)]
public class Meta  : TCustomPP.CustomPPMeta {
public static Meta Instance;
public Meta() {
FInstanceTypeHandle = typeof(TLzPlsql_OpenforStmtPP).TypeHandle;
FClassParent = TCustomPP.CustomPPMeta.CustomPPClass;
}

static Meta() {
Instance = new Meta();
System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLzPlsql_OpenforStmtPP).TypeHandle);}
/// <summary>
/// Metaclass factory that returns a new printer attached to AOwner.
/// </summary>
public override System.Object __n44d8890f883820620ec58307(TLzComponent AOwner) {System.Object Result = new TLzPlsql_OpenforStmtPP(AOwner);return Result;}
}
// Section : published CLASS Meta  : TLzPlsql_OpenforStmtPP.Meta End!!

}// end of CLASS TLzPlsql_OpenforStmtPP


}// unit gudusoft.gsqlparser.oracleconcretepp end
