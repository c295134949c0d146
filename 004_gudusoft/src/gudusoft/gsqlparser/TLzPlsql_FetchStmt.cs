/*
 * Models a PL/SQL FETCH statement. Its parts are the keyword, an optional name node, an optional
 * _stBulk/_stCollect pair, a list in _name_list introduced by RawTokens[1], an optional
 * _stLimit/_stRows pair and a semicolon. DoParseStatement folds _name_list into the single
 * NameListExpr, which GetAsText and TLzPlsql_FetchStmtPP render. Iterate walks the raw list items
 * instead. Meta registers the type and builds instances per vendor.
 */
using System;
using System.Runtime.InteropServices;

using Borland.Delphi;
using Borland.Vcl;

using Borland.Delphi.Units;
namespace gudusoft.gsqlparser
{
[Borland.Delphi.TUnitName("gudusoft.gsqlparser.plsqlstatement")]// classtype: TLzPlsql_FetchStmt unit: gsqlparser.plsqlstatement
internal class TLzPlsql_FetchStmt : TLzPlsql_Stmt{
public TLz_Node _labelnamenode;
public TLz_List _name_list;
/// <summary>
/// _stBulk and _stCollect act as a pair: only _stBulk is tested, then both are used. _stLimit and
/// _stRows work the same way.
/// </summary>
public TSourceToken _stBulk;
public TSourceToken _stCollect;
public TSourceToken _stLimit;
public TSourceToken _stRows;
/// <summary>
/// Single expression built from _name_list during DoParseStatement. It is null before parsing or
/// when there is no list.
/// </summary>
public TLzCustomExpression NameListExpr;
 protected internal override System.String GetAsText() { //GetAsText 
System.String Result = "";
if (_header_label_name != null) {
 Result = _begintoken.AsText + _header_label_name.AsText + _endtoken.AsText;
 Result = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(Result);
}
Result += RawTokens[0].AsText;
if (_labelnamenode != null) {
 Result = Result + " " + _labelnamenode.AsText;
}
if (_stBulk != null) {
 // Parts are joined with the DmChars separator character, not a literal space.
 Result = Result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + _stBulk.AsText;
 Result = Result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + _stCollect.AsText;
}
if (_name_list != null) {
 // NameListExpr is read whenever _name_list is set, so DoParseStatement must have run before text
 // is requested.
 Result = Result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + RawTokens[1].AsText + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + NameListExpr.AsText;
}
if (_stLimit != null) {
 Result = Result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + _stLimit.AsText;
 Result = Result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + _stRows.AsText;
}
if (_semicolon != null) {
 Result += _semicolon.AsText;
}
return Result;
}
 protected internal override int DoClear() {//DoClear 
_labelnamenode = null;
_name_list = null;
// Cuts the combined expression's link to its left operand before the base clear.
if (NameListExpr != null) NameListExpr.lexpr = null;
int Result = base.DoClear();
return Result;
}
 protected internal override void CreatePP() { // procedure CreatePP
if (fPP == null){
fPP = new TLzPlsql_FetchStmtPP(this);
}
}// procedure CreatePP

 /// <summary>
 /// Intentionally empty: FETCH lays out no subnodes here.
 /// </summary>
 protected internal override void p3_subnode() { // procedure p3_subnode
} // end of procedure p3_subnode

 protected internal override void p3_linebreak() {
// The FETCH keyword always gets a line break before it when pretty printed.
RawTokens[0].pp_linebreakbefore = 1;
}


public TLzPlsql_FetchStmt([System.Runtime.InteropServices.DefaultParameterValue(TDbVendor.DbVGeneric)]TDbVendor pDbVendor) : base(pDbVendor) {//Create 
Nodetype = TNodeTag.T_Plsql_FetchStmt;
SqlStatementType = TSqlStatementType.sstPlsql_FetchStmt;
_labelnamenode = null;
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
// The base parse runs first, so _name_list is filled before it is folded into one binary
// expression. That expression is parsed with pSql as owner in the elplsqlexpr location.
NameListExpr = gudusoft.gsqlparser.Units.lzexpression.exprlisttobinaryexpr(this, _name_list);
if (NameListExpr != null)NameListExpr.doParse(pSql, TLzOwnerLocation.elplsqlexpr, true, null);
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
if (_labelnamenode != null)_labelnamenode.Iterate(pVisitor);
if (_stBulk != null){
 _stBulk.Iterate(pVisitor);
 _stCollect.Iterate(pVisitor);
}
// The walk visits the raw list items through IterateExprlist rather than NameListExpr.
RawTokens[1].Iterate(pVisitor);
gudusoft.gsqlparser.Units.u_nodes.IterateExprlist(_name_list, pVisitor);
if (_stLimit != null){
 _stLimit.Iterate(pVisitor);
 _stRows.Iterate(pVisitor);
}
if (_semicolon != null)_semicolon.Iterate(pVisitor);
pVisitor.PostExecute(this);
}catch( System.Exception ){
// Swallows any failure during the walk and clears the pending exception, so the visitor's caller
// continues.
Borland.Delphi.Units.System.CurrentException = null;
}
}
finally{
pVisitor.Depth--;
}
}
}

static TLzPlsql_FetchStmt() {
// Forces the plsqlstatement unit's static setup first.
System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.plsqlstatement).TypeHandle);
}

// Section : published CLASS Meta  : TLzPlsql_FetchStmt.Meta Start
[ComVisible(false), CLSCompliant(false)]
public class Meta  : TLzPlsql_Stmt.TLzPlsql_StmtClass {
public static Meta Instance;
public Meta() {
FInstanceTypeHandle = typeof(TLzPlsql_FetchStmt).TypeHandle;
FClassParent = TLzPlsql_Stmt.TLzPlsql_StmtClass.Instance;
}

static Meta() {
Instance = new Meta();
System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLzPlsql_FetchStmt).TypeHandle);}
/// <summary>
/// Metaclass factory that returns a new FETCH node for the given vendor.
/// </summary>
public override System.Object __n44d8890f883820620ec58307([System.Runtime.InteropServices.DefaultParameterValue(TDbVendor.DbVGeneric)]TDbVendor pDbVendor) {System.Object Result = new TLzPlsql_FetchStmt(pDbVendor);return Result;}
}
// Section : published CLASS Meta  : TLzPlsql_FetchStmt.Meta End!!

}// end of CLASS TLzPlsql_FetchStmt


}// unit gudusoft.gsqlparser.plsqlstatement end
