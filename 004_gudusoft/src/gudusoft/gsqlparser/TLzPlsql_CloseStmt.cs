/*
 * Models a PL/SQL CLOSE statement as a parse-tree node. The node can write itself back out as
 * text, hands pretty printing to a companion TLzPlsql_CloseStmtPP that it creates on first need,
 * and walks its tokens for a visitor. GetAsText and Iterate take the parts in the same order: an
 * optional header label, the keyword in RawTokens[0], an optional _labelnamenode, then an optional
 * semicolon. The nested Meta class links the type to its parent statement metadata and builds new
 * instances for a given vendor.
 */
using System;
using System.Runtime.InteropServices;

using Borland.Delphi;
using Borland.Vcl;

using Borland.Delphi.Units;
namespace gudusoft.gsqlparser
{
[Borland.Delphi.TUnitName("gudusoft.gsqlparser.plsqlstatement")]// classtype: TLzPlsql_CloseStmt unit: gsqlparser.plsqlstatement
internal class TLzPlsql_CloseStmt : TLzPlsql_Stmt{
/// <summary>
/// Node written after the keyword, separated by one space. It is null when the statement has none,
/// and every reader checks for that.
/// </summary>
public TLz_Attr _labelnamenode;
 /// <summary>
 /// Rebuilds source text from the stored tokens. When a header label exists, begin token + label +
 /// end token is passed through PPAddLinebreak before the keyword text is appended.
 /// </summary>
 protected internal override System.String GetAsText() { //GetAsText 
System.String Result = "";
if (_header_label_name!= null) {
 Result = _begintoken.AsText + _header_label_name.AsText + _endtoken.AsText;
 Result = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(Result);
}
Result += RawTokens[0].AsText;
if (_labelnamenode != null) {
 Result = Result + " " + _labelnamenode.AsText;
}
if (_semicolon != null) {
 Result += _semicolon.AsText;
}
return Result;
}
 protected internal override int DoClear() {//DoClear 
// Drops this class's own reference before the base class clears its fields.
_labelnamenode = null;
int Result = base.DoClear();
return Result;
}
 protected internal override void CreatePP() { // procedure CreatePP
// The printer is created once, and later calls keep the same instance.
if (fPP == null){
fPP = new TLzPlsql_CloseStmtPP(this);
}
}// procedure CreatePP

 protected internal override void p3_linebreak() {
// Only a labelled statement asks for a break after the label's end token.
if (_header_label_name != null){
_endtoken.pp_linebreakafter = 1;
}
}


public TLzPlsql_CloseStmt([System.Runtime.InteropServices.DefaultParameterValue(TDbVendor.DbVGeneric)]TDbVendor pDbVendor) : base(pDbVendor) {//Create 
Nodetype = TNodeTag.T_Plsql_CloseStmt;
SqlStatementType = TSqlStatementType.sstPlsql_CloseStmt;
_labelnamenode = null;
}

public override void Dispose() {//Destroy 
if (Disposed_ == false){
 base.Dispose();
Disposed_ = true;
}
}
 
public override int DoParseStatement(TCustomSqlStatement pSql) {//DoParseStatement 
int Result = base.DoParseStatement(pSql);
return Result;
}
public override void Iterate( TLzVisitorAbs pVisitor) {//Iterate 
if (pVisitor.ContinueVisiting){
// Depth rises before any callback and falls in the finally block, so it stays balanced even when a
// child throws.
pVisitor.Depth++;
try{
try{
pVisitor.PreExecute(this);
IterateLabel(pVisitor);
RawTokens[0].Iterate(pVisitor);
if (_labelnamenode != null)_labelnamenode.Iterate(pVisitor);
if (_semicolon != null)_semicolon.Iterate(pVisitor);
pVisitor.PostExecute(this);
}catch( System.Exception ){
Borland.Delphi.Units.System.CurrentException = null;
}
}
finally{
pVisitor.Depth--;
}
}
}

static TLzPlsql_CloseStmt() {
// Forces the plsqlstatement unit's static setup to run before this type is used.
System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.plsqlstatement).TypeHandle);
}

// Section : published CLASS Meta  : TLzPlsql_CloseStmt.Meta Start
[ComVisible(false), CLSCompliant(false)]
public class Meta  : TLzPlsql_Stmt.TLzPlsql_StmtClass {
public static Meta Instance;
public Meta() {
FInstanceTypeHandle = typeof(TLzPlsql_CloseStmt).TypeHandle;
FClassParent = TLzPlsql_Stmt.TLzPlsql_StmtClass.Instance;
}

static Meta() {
// Instance is set before the statement class's own static constructor is triggered.
Instance = new Meta();
System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLzPlsql_CloseStmt).TypeHandle);}
/// <summary>
/// Metaclass factory that returns a new CLOSE node for the given vendor.
/// </summary>
public override System.Object __n44d8890f883820620ec58307([System.Runtime.InteropServices.DefaultParameterValue(TDbVendor.DbVGeneric)]TDbVendor pDbVendor) {System.Object Result = new TLzPlsql_CloseStmt(pDbVendor);return Result;}
}
// Section : published CLASS Meta  : TLzPlsql_CloseStmt.Meta End!!

}// end of CLASS TLzPlsql_CloseStmt


}// unit gudusoft.gsqlparser.plsqlstatement end
