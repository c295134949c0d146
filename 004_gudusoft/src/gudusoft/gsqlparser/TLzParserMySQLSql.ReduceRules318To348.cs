/*
 * Reduce actions for grammar rules 318 through 348 of a MySQL parser. Each static method switches
 * on the rule number, reads the values of the rule's right-hand-side symbols from a.yyv, builds or
 * passes on a syntax-tree value, and stores it in a.yyval. The symbol k places back from the
 * rule's last symbol sits at a.yyv[a.yysp - k - 1], so the last symbol is at a.yyv[a.yysp - 1] and
 * a rule of n symbols reads k from n - 1 down to 0. The rules build CREATE FUNCTION, CREATE
 * PROCEDURE and CREATE TRIGGER nodes out of tokens, names, types and values of the same kinds that
 * other rules here produce: token-group nodes, parameter lists and BEGIN...END blocks. Each list
 * is started by one rule and extended by a left-recursive rule that appends to the list value
 * already on the stack. A rule number a method has no case for falls through its switch and leaves
 * a unchanged.
 */
using System.Runtime.InteropServices;
using System.Windows.Forms;
namespace gudusoft.gsqlparser {
internal partial class TLzParserMySQLSql : TLzCustomParser {
/// <summary>
/// Handles the two CREATE FUNCTION rules. The second rule has one extra symbol, a parameter list
/// inside the parentheses, which moves every earlier symbol's offset up by one.
/// </summary>
private static void dxz([System.Runtime.InteropServices.In]TLzParserMySQLSql Self, [System.Runtime.InteropServices.In]ref dz a, int yyruleno) {
switch (yyruleno) {

// This rule has nine symbols, k = 8 down to 0. With yysp = 20, the CREATE token comes from
// a.yyv[11] and the body from a.yyv[19]. There is no parameter list, so _lstParameters is set to
// null.
case 318: {
	// The new node goes into a.yyval.yyTLz_Node first, and each later line casts it back with as
	// to set one field. The body is taken only as a block: _ndSingleStmt is null. The as casts
	// give null when a value is not of the target type, and that applies to _ndCharacteristic as
	// well.
	a.yyval.yyTLz_Node = Self.yaccmakenode(_TMySQLCreateFunction.afy.igy /* _TMySQLCreateFunction */, true);
	((object)(a.yyval.yyTLz_Node) as _TMySQLCreateFunction)._stCreate = a.yyv[a.yysp - 8 - 1].yyTSourceToken;
	((object)(a.yyval.yyTLz_Node) as _TMySQLCreateFunction)._stFunction = a.yyv[a.yysp - 7 - 1].yyTSourceToken;
	((object)(a.yyval.yyTLz_Node) as _TMySQLCreateFunction)._functionname = a.yyv[a.yysp - 6 - 1].yyTLz_Attr;
	((object)(a.yyval.yyTLz_Node) as _TMySQLCreateFunction)._stLparen = a.yyv[a.yysp - 5 - 1].yyTSourceToken;
	((object)(a.yyval.yyTLz_Node) as _TMySQLCreateFunction)._lstParameters = null;
	((object)(a.yyval.yyTLz_Node) as _TMySQLCreateFunction)._stRparen = a.yyv[a.yysp - 4 - 1].yyTSourceToken;
	((object)(a.yyval.yyTLz_Node) as _TMySQLCreateFunction)._stReturns = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
	((object)(a.yyval.yyTLz_Node) as _TMySQLCreateFunction)._ndTypename = a.yyv[a.yysp - 2 - 1].yyTLz_TypeName;
	((object)(a.yyval.yyTLz_Node) as _TMySQLCreateFunction)._ndCharacteristic = ((object)(a.yyv[a.yysp - 1 - 1].yyTLz_Node) as TLz_DummyNode);
	((object)(a.yyval.yyTLz_Node) as _TMySQLCreateFunction)._ndSingleStmt = null;
	((object)(a.yyval.yyTLz_Node) as _TMySQLCreateFunction)._ndSqlBlock = ((object)(a.yyv[a.yysp - 0 - 1].yyTLz_Node) as TLz_MySQLBlock);

	break;
}
// This rule has ten symbols. The parameter list at k = 5 moves CREATE to k = 9, so with yysp = 20
// CREATE is a.yyv[10] and the list is a.yyv[14].
case 319: {
	// As in rule 318, the last symbol is stored only as _ndSqlBlock and _ndSingleStmt stays null.
	a.yyval.yyTLz_Node = Self.yaccmakenode(_TMySQLCreateFunction.afy.igy /* _TMySQLCreateFunction */, true);
	((object)(a.yyval.yyTLz_Node) as _TMySQLCreateFunction)._stCreate = a.yyv[a.yysp - 9 - 1].yyTSourceToken;
	((object)(a.yyval.yyTLz_Node) as _TMySQLCreateFunction)._stFunction = a.yyv[a.yysp - 8 - 1].yyTSourceToken;
	((object)(a.yyval.yyTLz_Node) as _TMySQLCreateFunction)._functionname = a.yyv[a.yysp - 7 - 1].yyTLz_Attr;
	((object)(a.yyval.yyTLz_Node) as _TMySQLCreateFunction)._stLparen = a.yyv[a.yysp - 6 - 1].yyTSourceToken;
	((object)(a.yyval.yyTLz_Node) as _TMySQLCreateFunction)._lstParameters = a.yyv[a.yysp - 5 - 1].yyTLz_list;
	((object)(a.yyval.yyTLz_Node) as _TMySQLCreateFunction)._stRparen = a.yyv[a.yysp - 4 - 1].yyTSourceToken;
	((object)(a.yyval.yyTLz_Node) as _TMySQLCreateFunction)._stReturns = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
	((object)(a.yyval.yyTLz_Node) as _TMySQLCreateFunction)._ndTypename = a.yyv[a.yysp - 2 - 1].yyTLz_TypeName;
	((object)(a.yyval.yyTLz_Node) as _TMySQLCreateFunction)._ndCharacteristic = ((object)(a.yyv[a.yysp - 1 - 1].yyTLz_Node) as TLz_DummyNode);
	((object)(a.yyval.yyTLz_Node) as _TMySQLCreateFunction)._ndSingleStmt = null;
	((object)(a.yyval.yyTLz_Node) as _TMySQLCreateFunction)._ndSqlBlock = ((object)(a.yyv[a.yysp - 0 - 1].yyTLz_Node) as TLz_MySQLBlock);

	break;
}
}
}
/// <summary>
/// Three CREATE PROCEDURE rules. Rules 320 and 321 keep a single-statement body; rule 322 keeps a
/// block body. Every rule assigns both body fields and sets the unused one to null.
/// </summary>
private static void dya([System.Runtime.InteropServices.In]TLzParserMySQLSql Self, [System.Runtime.InteropServices.In]ref dz a, int yyruleno) {
switch (yyruleno) {
// This rule has seven symbols and no parameter list: CREATE is at k = 6 and the statement at k =
// 0. The statement is stored without a cast, so a node of any type is kept.
case 320: {
	a.yyval.yyTLz_Node = Self.yaccmakenode(_TMySQLCreateProcedure.MetaClass.Instance /* _TMySQLCreateProcedure */, true);
	((object)(a.yyval.yyTLz_Node) as _TMySQLCreateProcedure)._stCreate = a.yyv[a.yysp - 6 - 1].yyTSourceToken;
	((object)(a.yyval.yyTLz_Node) as _TMySQLCreateProcedure)._stProcedure = a.yyv[a.yysp - 5 - 1].yyTSourceToken;
	((object)(a.yyval.yyTLz_Node) as _TMySQLCreateProcedure)._ndProcedureName = a.yyv[a.yysp - 4 - 1].yyTLz_Attr;
	((object)(a.yyval.yyTLz_Node) as _TMySQLCreateProcedure)._stLparen = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
	((object)(a.yyval.yyTLz_Node) as _TMySQLCreateProcedure)._lstParameters = null;
	((object)(a.yyval.yyTLz_Node) as _TMySQLCreateProcedure)._stRparen = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
	((object)(a.yyval.yyTLz_Node) as _TMySQLCreateProcedure)._ndCharacteristic = ((object)(a.yyv[a.yysp - 1 - 1].yyTLz_Node) as TLz_DummyNode);
	((object)(a.yyval.yyTLz_Node) as _TMySQLCreateProcedure)._ndSingleStmt = a.yyv[a.yysp - 0 - 1].yyTLz_Node;
	((object)(a.yyval.yyTLz_Node) as _TMySQLCreateProcedure)._ndSqlBlock = null;

	break;
}
// This rule has eight symbols. The parameter list at k = 3 moves every earlier offset up by one
// compared with rule 320.
case 321: {
	a.yyval.yyTLz_Node = Self.yaccmakenode(_TMySQLCreateProcedure.MetaClass.Instance /* _TMySQLCreateProcedure */, true);
	((object)(a.yyval.yyTLz_Node) as _TMySQLCreateProcedure)._stCreate = a.yyv[a.yysp - 7 - 1].yyTSourceToken;
	((object)(a.yyval.yyTLz_Node) as _TMySQLCreateProcedure)._stProcedure = a.yyv[a.yysp - 6 - 1].yyTSourceToken;
	((object)(a.yyval.yyTLz_Node) as _TMySQLCreateProcedure)._ndProcedureName = a.yyv[a.yysp - 5 - 1].yyTLz_Attr;
	((object)(a.yyval.yyTLz_Node) as _TMySQLCreateProcedure)._stLparen = a.yyv[a.yysp - 4 - 1].yyTSourceToken;
	((object)(a.yyval.yyTLz_Node) as _TMySQLCreateProcedure)._lstParameters = a.yyv[a.yysp - 3 - 1].yyTLz_list;
	((object)(a.yyval.yyTLz_Node) as _TMySQLCreateProcedure)._stRparen = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
	((object)(a.yyval.yyTLz_Node) as _TMySQLCreateProcedure)._ndCharacteristic = ((object)(a.yyv[a.yysp - 1 - 1].yyTLz_Node) as TLz_DummyNode);
	((object)(a.yyval.yyTLz_Node) as _TMySQLCreateProcedure)._ndSingleStmt = a.yyv[a.yysp - 0 - 1].yyTLz_Node;
	((object)(a.yyval.yyTLz_Node) as _TMySQLCreateProcedure)._ndSqlBlock = null;

	break;
}
// Same seven-symbol layout as rule 320, but the last symbol is cast to TLz_MySQLBlock. A value of
// any other type becomes null.
case 322: {
	a.yyval.yyTLz_Node = Self.yaccmakenode(_TMySQLCreateProcedure.MetaClass.Instance /* _TMySQLCreateProcedure */, true);
	((object)(a.yyval.yyTLz_Node) as _TMySQLCreateProcedure)._stCreate = a.yyv[a.yysp - 6 - 1].yyTSourceToken;
	((object)(a.yyval.yyTLz_Node) as _TMySQLCreateProcedure)._stProcedure = a.yyv[a.yysp - 5 - 1].yyTSourceToken;
	((object)(a.yyval.yyTLz_Node) as _TMySQLCreateProcedure)._ndProcedureName = a.yyv[a.yysp - 4 - 1].yyTLz_Attr;
	((object)(a.yyval.yyTLz_Node) as _TMySQLCreateProcedure)._stLparen = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
	((object)(a.yyval.yyTLz_Node) as _TMySQLCreateProcedure)._lstParameters = null;
	((object)(a.yyval.yyTLz_Node) as _TMySQLCreateProcedure)._stRparen = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
	((object)(a.yyval.yyTLz_Node) as _TMySQLCreateProcedure)._ndCharacteristic = ((object)(a.yyv[a.yysp - 1 - 1].yyTLz_Node) as TLz_DummyNode);
	((object)(a.yyval.yyTLz_Node) as _TMySQLCreateProcedure)._ndSingleStmt = null;
	((object)(a.yyval.yyTLz_Node) as _TMySQLCreateProcedure)._ndSqlBlock = ((object)(a.yyv[a.yysp - 0 - 1].yyTLz_Node) as TLz_MySQLBlock);

	break;
}
}
}
/// <summary>
/// Handles the block-bodied procedure rule that has parameters, and the first CREATE TRIGGER rule.
/// </summary>
private static void dyb([System.Runtime.InteropServices.In]TLzParserMySQLSql Self, [System.Runtime.InteropServices.In]ref dz a, int yyruleno) {
switch (yyruleno) {
// Eight symbols, laid out as in rule 321, but the body goes to _ndSqlBlock instead of
// _ndSingleStmt.
case 323: {
	a.yyval.yyTLz_Node = Self.yaccmakenode(_TMySQLCreateProcedure.MetaClass.Instance /* _TMySQLCreateProcedure */, true);
	((object)(a.yyval.yyTLz_Node) as _TMySQLCreateProcedure)._stCreate = a.yyv[a.yysp - 7 - 1].yyTSourceToken;
	((object)(a.yyval.yyTLz_Node) as _TMySQLCreateProcedure)._stProcedure = a.yyv[a.yysp - 6 - 1].yyTSourceToken;
	((object)(a.yyval.yyTLz_Node) as _TMySQLCreateProcedure)._ndProcedureName = a.yyv[a.yysp - 5 - 1].yyTLz_Attr;
	((object)(a.yyval.yyTLz_Node) as _TMySQLCreateProcedure)._stLparen = a.yyv[a.yysp - 4 - 1].yyTSourceToken;
	((object)(a.yyval.yyTLz_Node) as _TMySQLCreateProcedure)._lstParameters = a.yyv[a.yysp - 3 - 1].yyTLz_list;
	((object)(a.yyval.yyTLz_Node) as _TMySQLCreateProcedure)._stRparen = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
	((object)(a.yyval.yyTLz_Node) as _TMySQLCreateProcedure)._ndCharacteristic = ((object)(a.yyv[a.yysp - 1 - 1].yyTLz_Node) as TLz_DummyNode);
	((object)(a.yyval.yyTLz_Node) as _TMySQLCreateProcedure)._ndSingleStmt = null;
	((object)(a.yyval.yyTLz_Node) as _TMySQLCreateProcedure)._ndSqlBlock = ((object)(a.yyv[a.yysp - 0 - 1].yyTLz_Node) as TLz_MySQLBlock);

	break;
}
// This rule has eleven symbols, k = 10 down to 0: CREATE, TRIGGER, the trigger name, the tokens
// kept as _stAction and _stEvent, the ON token, the object name, the tokens kept as _stFor,
// _stEach and _stRow, then the body. With yysp = 30, CREATE is a.yyv[19] and the body is
// a.yyv[29].
case 324: {
	// This rule stores the body uncast in _ndSingleStmt and sets _ndSqlBlock to null.
	a.yyval.yyTLz_Node = Self.yaccmakenode(_TMySQLCreateTrigger.MetaClass.Instance /* _TMySQLCreateTrigger */, true);
	((object)(a.yyval.yyTLz_Node) as _TMySQLCreateTrigger)._stCreate = a.yyv[a.yysp - 10 - 1].yyTSourceToken;
	((object)(a.yyval.yyTLz_Node) as _TMySQLCreateTrigger)._stTrigger = a.yyv[a.yysp - 9 - 1].yyTSourceToken;
	((object)(a.yyval.yyTLz_Node) as _TMySQLCreateTrigger)._ndTriggerName = a.yyv[a.yysp - 8 - 1].yyTLz_Attr;
	((object)(a.yyval.yyTLz_Node) as _TMySQLCreateTrigger)._stAction = a.yyv[a.yysp - 7 - 1].yyTSourceToken;
	((object)(a.yyval.yyTLz_Node) as _TMySQLCreateTrigger)._stEvent = a.yyv[a.yysp - 6 - 1].yyTSourceToken;
	((object)(a.yyval.yyTLz_Node) as _TMySQLCreateTrigger)._stOn = a.yyv[a.yysp - 5 - 1].yyTSourceToken;
	((object)(a.yyval.yyTLz_Node) as _TMySQLCreateTrigger)._ndObjName = a.yyv[a.yysp - 4 - 1].yyTLz_Attr;
	((object)(a.yyval.yyTLz_Node) as _TMySQLCreateTrigger)._stFor = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
	((object)(a.yyval.yyTLz_Node) as _TMySQLCreateTrigger)._stEach = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
	((object)(a.yyval.yyTLz_Node) as _TMySQLCreateTrigger)._stRow = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
	((object)(a.yyval.yyTLz_Node) as _TMySQLCreateTrigger)._ndSingleStmt = a.yyv[a.yysp - 0 - 1].yyTLz_Node;
	((object)(a.yyval.yyTLz_Node) as _TMySQLCreateTrigger)._ndSqlBlock = null;

	break;
}
}
}
/// <summary>
/// Handles the second trigger rule and a run of one-symbol rules whose value passes straight
/// through.
/// </summary>
private static void dyc([System.Runtime.InteropServices.In]TLzParserMySQLSql Self, [System.Runtime.InteropServices.In]ref dz a, int yyruleno) {
switch (yyruleno) {
// Same eleven-symbol layout as rule 324, except the body is cast to TLz_MySQLBlock and stored in
// _ndSqlBlock, with _ndSingleStmt null.
case 325: {
	a.yyval.yyTLz_Node = Self.yaccmakenode(_TMySQLCreateTrigger.MetaClass.Instance /* _TMySQLCreateTrigger */, true);
	((object)(a.yyval.yyTLz_Node) as _TMySQLCreateTrigger)._stCreate = a.yyv[a.yysp - 10 - 1].yyTSourceToken;
	((object)(a.yyval.yyTLz_Node) as _TMySQLCreateTrigger)._stTrigger = a.yyv[a.yysp - 9 - 1].yyTSourceToken;
	((object)(a.yyval.yyTLz_Node) as _TMySQLCreateTrigger)._ndTriggerName = a.yyv[a.yysp - 8 - 1].yyTLz_Attr;
	((object)(a.yyval.yyTLz_Node) as _TMySQLCreateTrigger)._stAction = a.yyv[a.yysp - 7 - 1].yyTSourceToken;
	((object)(a.yyval.yyTLz_Node) as _TMySQLCreateTrigger)._stEvent = a.yyv[a.yysp - 6 - 1].yyTSourceToken;
	((object)(a.yyval.yyTLz_Node) as _TMySQLCreateTrigger)._stOn = a.yyv[a.yysp - 5 - 1].yyTSourceToken;
	((object)(a.yyval.yyTLz_Node) as _TMySQLCreateTrigger)._ndObjName = a.yyv[a.yysp - 4 - 1].yyTLz_Attr;
	((object)(a.yyval.yyTLz_Node) as _TMySQLCreateTrigger)._stFor = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
	((object)(a.yyval.yyTLz_Node) as _TMySQLCreateTrigger)._stEach = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
	((object)(a.yyval.yyTLz_Node) as _TMySQLCreateTrigger)._stRow = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
	((object)(a.yyval.yyTLz_Node) as _TMySQLCreateTrigger)._ndSingleStmt = null;
	((object)(a.yyval.yyTLz_Node) as _TMySQLCreateTrigger)._ndSqlBlock = ((object)(a.yyv[a.yysp - 0 - 1].yyTLz_Node) as TLz_MySQLBlock);

	break;
}
// Rules 326 to 330 each have a single symbol and take its whole stack value as the rule's value.
// Whichever field the inner reduction filled therefore stays readable by the rule that consumes
// this one.
case 326:
	a.yyval = a.yyv[a.yysp - 0-1];
	break;
case 327:
	a.yyval = a.yyv[a.yysp - 0-1];
	break;
case 328:
	a.yyval = a.yyv[a.yysp - 0-1];
	break;
case 329:
	a.yyval = a.yyv[a.yysp - 0-1];
	break;
case 330:
	a.yyval = a.yyv[a.yysp - 0-1];
	break;
}
}
/// <summary>
/// Builds TLz_DummyNode values that just hold one to three tokens in source order, with token1 the
/// leftmost. Fields for positions a rule lacks are not assigned.
/// </summary>
private static void dyd([System.Runtime.InteropServices.In]TLzParserMySQLSql Self, [System.Runtime.InteropServices.In]ref dz a, int yyruleno) {
switch (yyruleno) {

// One token, at k = 0.
case 331: {
	a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf /* TLz_DummyNode */, true);
	((object)(a.yyval.yyTLz_Node) as TLz_DummyNode).token1 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;

	break;
}
// Two tokens: the earlier one, at k = 1, goes to token1.
case 332: {
	a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf /* TLz_DummyNode */, true);
	((object)(a.yyval.yyTLz_Node) as TLz_DummyNode).token1 = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
	((object)(a.yyval.yyTLz_Node) as TLz_DummyNode).token2 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;

	break;
}
// Same two-token shape as rule 332, as a separate alternative.
case 333: {
	a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf /* TLz_DummyNode */, true);
	((object)(a.yyval.yyTLz_Node) as TLz_DummyNode).token1 = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
	((object)(a.yyval.yyTLz_Node) as TLz_DummyNode).token2 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;

	break;
}
// Three tokens: k = 2, 1 and 0 map to token1, token2 and token3.
case 334: {
	a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf /* TLz_DummyNode */, true);
	((object)(a.yyval.yyTLz_Node) as TLz_DummyNode).token1 = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
	((object)(a.yyval.yyTLz_Node) as TLz_DummyNode).token2 = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
	((object)(a.yyval.yyTLz_Node) as TLz_DummyNode).token3 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;

	break;
}
// Same three-token shape as rule 334.
case 335: {
	a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf /* TLz_DummyNode */, true);
	((object)(a.yyval.yyTLz_Node) as TLz_DummyNode).token1 = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
	((object)(a.yyval.yyTLz_Node) as TLz_DummyNode).token2 = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
	((object)(a.yyval.yyTLz_Node) as TLz_DummyNode).token3 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;

	break;
}
}
}
/// <summary>
/// Handles one more two-token group, an empty rule, the two list rules for parameters, and the
/// first parameter rule.
/// </summary>
private static void dye([System.Runtime.InteropServices.In]TLzParserMySQLSql Self, [System.Runtime.InteropServices.In]ref dz a, int yyruleno) {
switch (yyruleno) {
case 336: {
	a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf /* TLz_DummyNode */, true);
	((object)(a.yyval.yyTLz_Node) as TLz_DummyNode).token1 = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
	((object)(a.yyval.yyTLz_Node) as TLz_DummyNode).token2 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;

	break;
}
// This rule reads no symbols and yields null. Wherever that value is consumed through an as cast,
// the receiving field also becomes null.
case 337: {
	a.yyval.yyTLz_Node = null;

	break;
}

// Starts a list holding one item, the rule's only symbol.
case 338: {
	a.yyval.yyTLz_list = Self.yaccmakeList1(a.yyv[a.yysp - 0 - 1].yyTLz_Node, true);
	break;
}
// Left-recursive list rule: the list is at k = 2, the separator token at k = 1 and the new item at
// k = 0.
case 339: {
	// The separator token is recorded on the new item as TokenBefore before the item is appended,
	// so the list receives only items. For items a, b and c, b and c each carry the token before
	// them, while a gets none from this rule.
	a.yyv[a.yysp - 0-1].yyTLz_Node.TokenBefore = a.yyv[a.yysp - 1-1].yyTSourceToken;
	// yacclappend receives the list value from the stack and the new item, and its result becomes
	// the rule's value.
	a.yyval.yyTLz_list = Self.yacclappend(a.yyv[a.yysp - 2 - 1].yyTLz_list, a.yyv[a.yysp - 0 - 1].yyTLz_Node, true);
	break;
}

// Parameter with two symbols, the name at k = 1 and the type at k = 0. There is no leading mode
// token, so _stInOut is null.
case 340: {
	a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_MySQLFuncParam.MetaClass.Instance /* TLz_MySQLFuncParam */, true);
	((object)(a.yyval.yyTLz_Node) as TLz_MySQLFuncParam)._stparameter_name = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
	((object)(a.yyval.yyTLz_Node) as TLz_MySQLFuncParam)._ndTypename = a.yyv[a.yysp - 0 - 1].yyTLz_TypeName;
	((object)(a.yyval.yyTLz_Node) as TLz_MySQLFuncParam)._stInOut = null;

	break;
}
}
}
/// <summary>
/// Handles the three-symbol parameter rules and the unlabelled BEGIN...END block.
/// </summary>
private static void dyf([System.Runtime.InteropServices.In]TLzParserMySQLSql Self, [System.Runtime.InteropServices.In]ref dz a, int yyruleno) {
switch (yyruleno) {

// The leading token at k = 2 is kept as _stInOut, the name at k = 1 and the type at k = 0.
case 341: {
	a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_MySQLFuncParam.MetaClass.Instance /* TLz_MySQLFuncParam */, true);
	((object)(a.yyval.yyTLz_Node) as TLz_MySQLFuncParam)._stparameter_name = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
	((object)(a.yyval.yyTLz_Node) as TLz_MySQLFuncParam)._ndTypename = a.yyv[a.yysp - 0 - 1].yyTLz_TypeName;
	((object)(a.yyval.yyTLz_Node) as TLz_MySQLFuncParam)._stInOut = a.yyv[a.yysp - 2 - 1].yyTSourceToken;

	break;
}
// Same code as rule 341, for another leading token.
case 342: {
	a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_MySQLFuncParam.MetaClass.Instance /* TLz_MySQLFuncParam */, true);
	((object)(a.yyval.yyTLz_Node) as TLz_MySQLFuncParam)._stparameter_name = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
	((object)(a.yyval.yyTLz_Node) as TLz_MySQLFuncParam)._ndTypename = a.yyv[a.yysp - 0 - 1].yyTLz_TypeName;
	((object)(a.yyval.yyTLz_Node) as TLz_MySQLFuncParam)._stInOut = a.yyv[a.yysp - 2 - 1].yyTSourceToken;

	break;
}
// Same code as rule 341 again.
case 343: {
	a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_MySQLFuncParam.MetaClass.Instance /* TLz_MySQLFuncParam */, true);
	((object)(a.yyval.yyTLz_Node) as TLz_MySQLFuncParam)._stparameter_name = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
	((object)(a.yyval.yyTLz_Node) as TLz_MySQLFuncParam)._ndTypename = a.yyv[a.yysp - 0 - 1].yyTLz_TypeName;
	((object)(a.yyval.yyTLz_Node) as TLz_MySQLFuncParam)._stInOut = a.yyv[a.yysp - 2 - 1].yyTSourceToken;

	break;
}
// Three symbols: the begin token at k = 2, the statement list at k = 1 and the end token at k = 0.
// The label fields are not assigned here.
case 344: {
	a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_MySQLBlock.afz.igz /* TLz_MySQLBlock */, true);
	((object)(a.yyval.yyTLz_Node) as TLz_MySQLBlock)._stBegin = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
	((object)(a.yyval.yyTLz_Node) as TLz_MySQLBlock)._stEnd = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
	((object)(a.yyval.yyTLz_Node) as TLz_MySQLBlock)._lstStmt = a.yyv[a.yysp - 1 - 1].yyTLz_list;

	break;
}
}
}
/// <summary>
/// Handles labelled blocks and the statement list that fills a block.
/// </summary>
private static void dyg([System.Runtime.InteropServices.In]TLzParserMySQLSql Self, [System.Runtime.InteropServices.In]ref dz a, int yyruleno) {
switch (yyruleno) {
// Four symbols: the start-label token at k = 3 comes ahead of the begin token, and the list and
// end token follow as in rule 344. _stEndLabel is not assigned.
case 345: {
	a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_MySQLBlock.afz.igz /* TLz_MySQLBlock */, true);
	((object)(a.yyval.yyTLz_Node) as TLz_MySQLBlock)._stStartLabel = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
	((object)(a.yyval.yyTLz_Node) as TLz_MySQLBlock)._stBegin = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
	((object)(a.yyval.yyTLz_Node) as TLz_MySQLBlock)._stEnd = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
	((object)(a.yyval.yyTLz_Node) as TLz_MySQLBlock)._lstStmt = a.yyv[a.yysp - 1 - 1].yyTLz_list;

	break;
}
// Five symbols: the end label at k = 0 pushes the end token to k = 1, the list to k = 2, begin to
// k = 3 and the start label to k = 4. With yysp = 12, the start label is a.yyv[7] and the end
// label is a.yyv[11].
case 346: {
	a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_MySQLBlock.afz.igz /* TLz_MySQLBlock */, true);
	((object)(a.yyval.yyTLz_Node) as TLz_MySQLBlock)._stStartLabel = a.yyv[a.yysp - 4 - 1].yyTSourceToken;
	((object)(a.yyval.yyTLz_Node) as TLz_MySQLBlock)._stBegin = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
	((object)(a.yyval.yyTLz_Node) as TLz_MySQLBlock)._stEnd = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
	((object)(a.yyval.yyTLz_Node) as TLz_MySQLBlock)._lstStmt = a.yyv[a.yysp - 2 - 1].yyTLz_list;
	((object)(a.yyval.yyTLz_Node) as TLz_MySQLBlock)._stEndLabel = a.yyv[a.yysp - 0 - 1].yyTSourceToken;

	break;
}

// Appends one statement and its trailing token: the list is at k = 2, the statement at k = 1 and
// the token at k = 0.
case 347: {
	// The trailing token is stored on the statement node as _stTA before the node joins the list.
	// Unlike the parameter list, here the token follows its item instead of preceding it.
	a.yyv[a.yysp - 1-1].yyTLz_Node._stTA = a.yyv[a.yysp - 0-1].yyTSourceToken;
	// This list is built with false as the last argument, where the parameter-list rules pass
	// true.
	a.yyval.yyTLz_list = Self.yacclappend(a.yyv[a.yysp - 2 - 1].yyTLz_list, a.yyv[a.yysp - 1 - 1].yyTLz_Node, false);
	break;
}
// First statement of a list: the statement is at k = 1 and its trailing token at k = 0. The token
// is set on the node first, then a one-item list is made from it.
case 348: {
	a.yyv[a.yysp - 1-1].yyTLz_Node._stTA = a.yyv[a.yysp - 0-1].yyTSourceToken;
	a.yyval.yyTLz_list = Self.yaccmakeList1(a.yyv[a.yysp - 1 - 1].yyTLz_Node, false);
	break;
}
}
}
}//end TLzParserMySQLSql
} //end namespace
