/*
 * Models a PL/SQL OPEN ... FOR statement. Its target is either an expression (_expr, optionally
 * followed by RawTokens[2] and _expr_list) or a nested select statement. DoParseStatement folds
 * _expr_list into ExprListExpr, then copies token callbacks onto the nested select and parses it
 * with this node as parent. GetAsText and TLzPlsql_OpenforStmtPP lay the parts out with column
 * adjustments. p3_subnode prepares subnode layout for pretty printing, and Iterate walks either
 * the select branch or the expression branch.
 */
using System;
using System.Runtime.InteropServices;

using Borland.Delphi;
using Borland.Vcl;

using Borland.Delphi.Units;
namespace gudusoft.gsqlparser
{
[Borland.Delphi.TUnitName("gudusoft.gsqlparser.plsqlstatement")]// classtype: TLzPlsql_OpenforStmt unit: gsqlparser.plsqlstatement
internal class TLzPlsql_OpenforStmt : TLzPlsql_Stmt{
/// <summary>
/// Here the name after the keyword is a single source token, not a node.
/// </summary>
public TSourceToken _labelnamenode;
public TLz_Node _expr;
public TLz_List _expr_list;
public TLz_Node _selectstmt;
/// <summary>
/// Single expression folded from _expr_list by DoParseStatement. It is null until then.
/// </summary>
public TLzCustomExpression ExprListExpr;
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
// RawTokens[1] is written unconditionally, so every instance holds at least two raw tokens.
Result = Result + " " + RawTokens[1].AsText;
if (_expr != null) {
 // The expression text is adjusted to the column just past the text so far. For example, if
 // GetPPLength returns 10 for the prefix, AdjustPos receives 11.
 Result = Result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + gudusoft.gsqlparser.Units.lzbasetype.AdjustPos(_expr.AsText, gudusoft.gsqlparser.Units.lzbasetype.GetPPLength(Result) + 1);
}
if (_expr_list != null) {
 // The list text gets a fixed AdjustPos offset of 7, regardless of the prefix length.
 Result = Result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + RawTokens[2].AsText + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + gudusoft.gsqlparser.Units.lzbasetype.AdjustPos(ExprListExpr.AsText, 7);
}
if (_selectstmt != null) {
 // A nested select starts on a new line after a two-space prefix, and AdjustPos gets 2 to match
 // that prefix.
 Result = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(Result) + "  " + gudusoft.gsqlparser.Units.lzbasetype.AdjustPos(_selectstmt.AsText, 2);
}
if (_semicolon != null) {
 Result += _semicolon.AsText;
}
return Result;
}
 protected internal override int DoClear() {//DoClear 
_labelnamenode = null;
_expr = null;
_expr_list = null;
_selectstmt = null;
// Cuts the folded list expression's link to its left operand before the base clear.
if (ExprListExpr != null) ExprListExpr.lexpr = null;
int Result = base.DoClear();
return Result;
}
 protected internal override void CreatePP() { // procedure CreatePP
if (fPP == null){
fPP = new TLzPlsql_OpenforStmtPP(this);
}
}// procedure CreatePP

 protected internal override void p3_subnode() { // procedure p3_subnode
if (_expr != null){
// The expression and the folded list are laid out relative to the keyword token RawTokens[0].
_expr.ppv3(this, false, 0, 0, RawTokens[0], TLzOwnerLocation.elUnknown);
}
if (_expr_list != null){
ExprListExpr.ppv3(this, false, 0, 0, RawTokens[0], TLzOwnerLocation.elUnknown);
}
if (_selectstmt != null){
// The nested select is indented by the configured IndentLen and anchored to no token.
_selectstmt.ppv3(this, true, gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.IndentLen, 0, null, TLzOwnerLocation.elUnknown);
}
} // end of procedure p3_subnode

 protected internal override void p3_linebreak() {
// The OPEN keyword always gets a line break before it.
RawTokens[0].pp_linebreakbefore = 1;
}


public TLzPlsql_OpenforStmt([System.Runtime.InteropServices.DefaultParameterValue(TDbVendor.DbVGeneric)]TDbVendor pDbVendor) : base(pDbVendor) {//Create 
Nodetype = TNodeTag.T_Plsql_OpenforStmt;
SqlStatementType = TSqlStatementType.sstPlsql_OpenforStmt;
_labelnamenode = null;
_expr = null;
_expr_list = null;
_selectstmt = null;
ExprListExpr = null;
}

public override void Dispose() {//Destroy 
if (Disposed_ == false){
 base.Dispose();
Disposed_ = true;
}
}
 
public override int DoParseStatement(TCustomSqlStatement pSql) {//DoParseStatement 
int Result = base.DoParseStatement(pSql);
ExprListExpr = gudusoft.gsqlparser.Units.lzexpression.exprlisttobinaryexpr(this, _expr_list);
// Parsed with this statement as owner, in the elplsqlexpr location.
if (ExprListExpr != null)ExprListExpr.doParse(this, TLzOwnerLocation.elplsqlexpr, true, null);
if (_selectstmt != null){
 (_selectstmt as TCustomSqlStatement).set_OnTableToken(get_OnTableToken());
 (_selectstmt as TCustomSqlStatement).set_OnFieldToken(get_OnFieldToken());
 (_selectstmt as TCustomSqlStatement).set_OnParserTokenError((AncestorStmt as TCustomSqlStatement).get_OnParserTokenError());
 // The nested parse result replaces the base parse result.
 Result = (_selectstmt as TCustomSqlStatement).ParseStatement(this, false);
}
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
RawTokens[1].Iterate(pVisitor);
// A select takes precedence: when it is present, _expr and _expr_list are not visited. The list is
// visited only together with _expr.
if (_selectstmt != null){
 _selectstmt.Iterate(pVisitor);
}else if (_expr != null){
 _expr.Iterate(pVisitor);
 if (_expr_list != null){
 RawTokens[2].Iterate(pVisitor);
 gudusoft.gsqlparser.Units.u_nodes.IterateExprlist(_expr_list, pVisitor);
 }
}
if (_semicolon != null)_semicolon.Iterate(pVisitor);
pVisitor.PostExecute(this);
}catch( System.Exception ){
// Swallows any failure in the walk and clears the pending exception. Depth is still restored in
// finally.
Borland.Delphi.Units.System.CurrentException = null;
}
}
finally{
pVisitor.Depth--;
}
}
}

static TLzPlsql_OpenforStmt() {
// Forces the plsqlstatement unit's static setup first.
System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.plsqlstatement).TypeHandle);
}

// Section : published CLASS Meta  : TLzPlsql_OpenforStmt.Meta Start
[ComVisible(false), CLSCompliant(false)]
public class Meta  : TLzPlsql_Stmt.TLzPlsql_StmtClass {
public static Meta Instance;
public Meta() {
FInstanceTypeHandle = typeof(TLzPlsql_OpenforStmt).TypeHandle;
FClassParent = TLzPlsql_Stmt.TLzPlsql_StmtClass.Instance;
}

static Meta() {
Instance = new Meta();
System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLzPlsql_OpenforStmt).TypeHandle);}
/// <summary>
/// Metaclass factory that returns a new OPEN ... FOR node for the given vendor.
/// </summary>
public override System.Object __n44d8890f883820620ec58307([System.Runtime.InteropServices.DefaultParameterValue(TDbVendor.DbVGeneric)]TDbVendor pDbVendor) {System.Object Result = new TLzPlsql_OpenforStmt(pDbVendor);return Result;}
}
// Section : published CLASS Meta  : TLzPlsql_OpenforStmt.Meta End!!

}// end of CLASS TLzPlsql_OpenforStmt


}// unit gudusoft.gsqlparser.plsqlstatement end
