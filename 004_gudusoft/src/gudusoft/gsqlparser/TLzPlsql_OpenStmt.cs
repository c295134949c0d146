/*
 * Models a PL/SQL OPEN statement: the keyword, an optional name node, an optional argument list
 * and a semicolon. DoParseStatement folds _name_list into one NameListExpr. GetAsText and
 * TLzPlsql_OpenStmtPP render that expression between RawTokens[1] and RawTokens[2], while Iterate
 * visits the raw list items between those two tokens. The nested Meta class registers the type and
 * builds instances per vendor.
 */
using System;
using System.Runtime.InteropServices;

using Borland.Delphi;
using Borland.Vcl;

using Borland.Delphi.Units;
namespace gudusoft.gsqlparser
{
[Borland.Delphi.TUnitName("gudusoft.gsqlparser.plsqlstatement")]// classtype: TLzPlsql_OpenStmt unit: gsqlparser.plsqlstatement
internal class TLzPlsql_OpenStmt : TLzPlsql_Stmt{
/// <summary>
/// Optional node written after the keyword with a single space.
/// </summary>
public TLz_Attr _ndlabelnamenode;
/// <summary>
/// Raw list items. Their presence decides whether the enclosing tokens and NameListExpr appear at
/// all.
/// </summary>
public TLz_List _name_list;
public TLzCustomExpression NameListExpr;
 protected internal override System.String GetAsText() { //GetAsText 
System.String Result = "";
if (_header_label_name!= null) {
 Result = _begintoken.AsText + _header_label_name.AsText + _endtoken.AsText;
 Result = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(Result);
}
Result += RawTokens[0].AsText;
if (_ndlabelnamenode != null) {
 Result = Result + " " + _ndlabelnamenode.AsText;
}
if (_name_list != null) {
 // With a list, RawTokens[1] and RawTokens[2] enclose the list text, so such a statement holds at
 // least three raw tokens. No separator is inserted around them.
 Result += RawTokens[1].AsText + NameListExpr.AsText + RawTokens[2].AsText;
}
if (_semicolon != null) {
 Result += _semicolon.AsText;
}
return Result;
}
 protected internal override int DoClear() {//DoClear 
_ndlabelnamenode = null;
_name_list = null;
// Cuts the combined expression's link to its left operand before the base clear.
if (NameListExpr != null) NameListExpr.lexpr = null;
int Result = base.DoClear();
return Result;
}
 protected internal override void CreatePP() { // procedure CreatePP
if (fPP == null){
// The printer is created only on first need and then reused.
fPP = new TLzPlsql_OpenStmtPP(this);
}
}// procedure CreatePP

 protected internal override void p3_linebreak() {
// The OPEN keyword always gets a line break before it.
RawTokens[0].pp_linebreakbefore = 1;
}


public TLzPlsql_OpenStmt([System.Runtime.InteropServices.DefaultParameterValue(TDbVendor.DbVGeneric)]TDbVendor pDbVendor) : base(pDbVendor) {//Create 
Nodetype = TNodeTag.T_Plsql_OpenStmt;
SqlStatementType = TSqlStatementType.sstPlsql_OpenStmt;
_ndlabelnamenode = null;
_name_list = null;
NameListExpr = null;
}

public override void Dispose() {//Destroy 
if (Disposed_ == false){
 base.Dispose();
Disposed_ = true;
}
}
 
public override int DoParseStatement(TCustomSqlStatement pSql) {//DoParseStatement 
int Result = base.DoParseStatement(pSql);
NameListExpr = gudusoft.gsqlparser.Units.lzexpression.exprlisttobinaryexpr(this, _name_list);
// Unlike FETCH, the expression is parsed with this statement as owner, in the elPlsqlOpenStmt
// location.
if (NameListExpr != null)NameListExpr.doParse(this, TLzOwnerLocation.elPlsqlOpenStmt, true, null);
return Result;
}
public override void Iterate( TLzVisitorAbs pVisitor) {//Iterate 
if (pVisitor.ContinueVisiting){
pVisitor.Depth++;
try{
try{
pVisitor.PreExecute(this);
IterateLabel(pVisitor);
RawTokens[0].Iterate(pVisitor);
if (_ndlabelnamenode != null)_ndlabelnamenode.Iterate(pVisitor);
// Both enclosing tokens and the list items are visited only when a list exists.
if (_name_list != null){
 RawTokens[1].Iterate(pVisitor);
 gudusoft.gsqlparser.Units.u_nodes.IterateExprlist(_name_list, pVisitor);
 RawTokens[2].Iterate(pVisitor);
}
if (_semicolon != null)_semicolon.Iterate(pVisitor);
pVisitor.PostExecute(this);
}catch( System.Exception ){
// Swallows any failure in the walk and clears the pending exception. Depth is still restored by
// the finally block.
Borland.Delphi.Units.System.CurrentException = null;
}
}
finally{
pVisitor.Depth--;
}
}
}

static TLzPlsql_OpenStmt() {
// Forces the plsqlstatement unit's static setup first.
System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.plsqlstatement).TypeHandle);
}

// Section : published CLASS Meta  : TLzPlsql_OpenStmt.Meta Start
[ComVisible(false), CLSCompliant(false)]
public class Meta  : TLzPlsql_Stmt.TLzPlsql_StmtClass {
public static Meta Instance;
public Meta() {
FInstanceTypeHandle = typeof(TLzPlsql_OpenStmt).TypeHandle;
FClassParent = TLzPlsql_Stmt.TLzPlsql_StmtClass.Instance;
}

static Meta() {
Instance = new Meta();
System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLzPlsql_OpenStmt).TypeHandle);}
/// <summary>
/// Metaclass factory that returns a new OPEN node for the given vendor.
/// </summary>
public override System.Object __n44d8890f883820620ec58307([System.Runtime.InteropServices.DefaultParameterValue(TDbVendor.DbVGeneric)]TDbVendor pDbVendor) {System.Object Result = new TLzPlsql_OpenStmt(pDbVendor);return Result;}
}
// Section : published CLASS Meta  : TLzPlsql_OpenStmt.Meta End!!

}// end of CLASS TLzPlsql_OpenStmt


}// unit gudusoft.gsqlparser.plsqlstatement end
