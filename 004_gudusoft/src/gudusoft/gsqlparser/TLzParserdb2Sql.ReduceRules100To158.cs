/*
 * Runs the reduce actions for grammar rules 100 to 158 of the DB2 SQL parser, spread over several
 * static methods that each switch on the rule number and handle one consecutive range. Each action
 * reads the symbols of the rule from the value stack state.yyv, where yyv[yysp - k] is the k-th
 * symbol counted back from the rightmost. It writes its result into state.yyval, and because state
 * is passed by reference the result reaches the caller. Together the actions build SELECT trees:
 * select lists, set operations, DISTINCT, clause wrappers, GROUP BY items with ROLLUP, CUBE and
 * GROUPING SETS, and combined group/having nodes that rule 107 unpacks. Scratch nodes live in the
 * parser's temp_node, tmpnode and tmpnode2 fields, and the next action that uses those fields
 * overwrites them.
 */
using Borland.Delphi.System;
using Borland.Vcl.SysUtils;
using System.Runtime.InteropServices;
namespace gudusoft.gsqlparser
{
internal partial class TLzParserdb2Sql : TLzCustomParser
{
/// <summary>
/// Handles rules 100 to 104; any other rule number falls through the switch and leaves state
/// untouched. In every action, yysp - ((k+1)-1) reduces to yysp - k, so k = 0 is the rightmost
/// symbol of the rule and larger k reach further left.
/// </summary>
private static void cmq([In]TLzParserdb2Sql Self, [In] ref ei state, int yyruleno) {
switch(yyruleno){
    case 100 : 
    {
{
// Copies the whole stack entry of the rightmost symbol, so whichever field it carried (node, token
// or list) passes up unchanged.
state.yyval = state.yyv[state.yysp - ((0+1)-1)];
}
}
break;
    case 101 : 
    {
{
// Yields a null node, so any rule that consumes this result has to cope with a missing child.
state.yyval.yyTLz_Node = null;
}
}
break;
    case 102 : 
    {
{
// Five tokens, leftmost first: with yysp on the fifth symbol, token1 comes from yyv[yysp-4] and
// token5 from yyv[yysp]. The dummy node only records the tokens and builds no structure from them.
state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
(state.yyval.yyTLz_Node as TLz_DummyNode).token1 = state.yyv[state.yysp - ((4+1)-1)].yyTSourceToken;
(state.yyval.yyTLz_Node as TLz_DummyNode).token2 = state.yyv[state.yysp - ((3+1)-1)].yyTSourceToken;
(state.yyval.yyTLz_Node as TLz_DummyNode).token3 = state.yyv[state.yysp - ((2+1)-1)].yyTSourceToken;
(state.yyval.yyTLz_Node as TLz_DummyNode).token4 = state.yyv[state.yysp - ((1+1)-1)].yyTSourceToken;
(state.yyval.yyTLz_Node as TLz_DummyNode).token5 = state.yyv[state.yysp - ((0+1)-1)].yyTSourceToken;
}
}
break;
    case 103 : 
    {
{
// Builds the same five-token dummy node as rule 102.
state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
(state.yyval.yyTLz_Node as TLz_DummyNode).token1 = state.yyv[state.yysp - ((4+1)-1)].yyTSourceToken;
(state.yyval.yyTLz_Node as TLz_DummyNode).token2 = state.yyv[state.yysp - ((3+1)-1)].yyTSourceToken;
(state.yyval.yyTLz_Node as TLz_DummyNode).token3 = state.yyv[state.yysp - ((2+1)-1)].yyTSourceToken;
(state.yyval.yyTLz_Node as TLz_DummyNode).token4 = state.yyv[state.yysp - ((1+1)-1)].yyTSourceToken;
(state.yyval.yyTLz_Node as TLz_DummyNode).token5 = state.yyv[state.yysp - ((0+1)-1)].yyTSourceToken;
}
}
break;
    case 104 : 
    {
{
// Four-token variant, where token1 is yyv[yysp-3] and token4 is the top of the stack.
state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
(state.yyval.yyTLz_Node as TLz_DummyNode).token1 = state.yyv[state.yysp - ((3+1)-1)].yyTSourceToken;
(state.yyval.yyTLz_Node as TLz_DummyNode).token2 = state.yyv[state.yysp - ((2+1)-1)].yyTSourceToken;
(state.yyval.yyTLz_Node as TLz_DummyNode).token3 = state.yyv[state.yysp - ((1+1)-1)].yyTSourceToken;
(state.yyval.yyTLz_Node as TLz_DummyNode).token4 = state.yyv[state.yysp - ((0+1)-1)].yyTSourceToken;
}
}
break;
}

}
/// <summary>
/// Handles rules 105 to 107.
/// </summary>
private static void cmr([In]TLzParserdb2Sql Self, [In] ref ei state, int yyruleno) {
switch(yyruleno){
    case 105 : 
    {
{
// Passes only the node field up. The other fields of yyval keep what they already held, unlike the
// full copy in rule 100.
state.yyval.yyTLz_Node = state.yyv[state.yysp - ((0+1)-1)].yyTLz_Node;
}
}
break;
    case 106 : 
    {
{
state.yyval.yyTLz_Node = state.yyv[state.yysp - ((0+1)-1)].yyTLz_Node;
}
}
break;
    case 107 : 
    {
{
// Reads seven symbols, k = 6 down to 0: the SELECT token, the distinct node, the target list, the
// into dummy, the from dummy, the where dummy and the combined group/having dummy. Each clause is
// stored twice, as its payload (list1 or node1) and as its wrapping dummy, so the wrapper's raw
// tokens stay reachable. These reads dereference the dummies, so the rules that feed them must
// push a dummy node even when a clause is absent. _isbulkinto is true only when the into dummy's
// int1 is 2.
state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_SelectStmt.adc.iee, true) as TLz_SelectStmt;
(state.yyval.yyTLz_Node as TLz_SelectStmt).SelectToken = state.yyv[state.yysp - ((6+1)-1)].yyTSourceToken;
 (state.yyval.yyTLz_Node as TLz_SelectStmt).SelectDistinct = state.yyv[state.yysp - ((5+1)-1)].yyTLz_Node as TLz_SelectDistinct;
(state.yyval.yyTLz_Node as TLz_SelectStmt).targetList = state.yyv[state.yysp - ((4+1)-1)].yyTLz_list;
(state.yyval.yyTLz_Node as TLz_SelectStmt).intoclause = state.yyv[state.yysp - ((3+1)-1)].yyTLz_DummyNode.list1;
 (state.yyval.yyTLz_Node as TLz_SelectStmt)._intoclauseNode = state.yyv[state.yysp - ((3+1)-1)].yyTLz_DummyNode;
((state.yyval.yyTLz_Node as TLz_SelectStmt))._isbulkinto = state.yyv[state.yysp - ((3+1)-1)].yyTLz_DummyNode.int1 == 2;
(state.yyval.yyTLz_Node as TLz_SelectStmt).fromClause = state.yyv[state.yysp - ((2+1)-1)].yyTLz_DummyNode.list1;
 (state.yyval.yyTLz_Node as TLz_SelectStmt)._fromClauseNode = state.yyv[state.yysp - ((2+1)-1)].yyTLz_DummyNode;
(state.yyval.yyTLz_Node as TLz_SelectStmt).whereClause = state.yyv[state.yysp - ((1+1)-1)].yyTLz_DummyNode.node1;
 (state.yyval.yyTLz_Node as TLz_SelectStmt)._whereClauseNode = state.yyv[state.yysp - ((1+1)-1)].yyTLz_DummyNode;
// The last symbol has the layout built by rules 156 to 158: node1 wraps the group list and node2
// wraps the having condition. These checks test only the wrappers, not what they hold.
if ((state.yyv[state.yysp - ((0+1)-1)].yyTLz_Node as TLz_DummyNode).node1 != null)
{
 (state.yyval.yyTLz_Node as TLz_SelectStmt)._groupClausenode = ((state.yyv[state.yysp - ((0+1)-1)].yyTLz_Node as TLz_DummyNode).node1 as TLz_DummyNode);
(state.yyval.yyTLz_Node as TLz_SelectStmt).groupClause = ((state.yyv[state.yysp - ((0+1)-1)].yyTLz_Node as TLz_DummyNode).node1 as TLz_DummyNode).list1;
}
// Rule 156 gives node2 as a dummy whose node1 is null, so _havingClauseNode is set while
// havingClause ends up null.
if ((state.yyv[state.yysp - ((0+1)-1)].yyTLz_Node as TLz_DummyNode).node2 != null)
{
 (state.yyval.yyTLz_Node as TLz_SelectStmt)._havingClauseNode = ((state.yyv[state.yysp - ((0+1)-1)].yyTLz_Node as TLz_DummyNode).node2 as TLz_DummyNode);
(state.yyval.yyTLz_Node as TLz_SelectStmt).havingClause = ((state.yyv[state.yysp - ((0+1)-1)].yyTLz_Node as TLz_DummyNode).node2 as TLz_DummyNode).node1;
}
 // Only the SELECT token goes into RawTokens here; the clause keywords sit in the raw tokens of
 // their own dummy nodes.
 state.yyval.yyTLz_Node.RawTokens.Add(state.yyv[state.yysp - ((6+1)-1)].yyTSourceToken);
}
}
break;
}

}
/// <summary>
/// Handles rules 108 to 111.
/// </summary>
private static void cms([In]TLzParserdb2Sql Self, [In] ref ei state, int yyruleno) {
switch(yyruleno){
    case 108 : 
    {
{
// Set operation of four symbols: left query at k=3, operator token at k=2, optional ALL token at
// k=1 and right query at k=0. A non-null k=1 token picks sltUnionAll and a null one picks
// sltUnion. In both branches the token is also kept in _all.
if (state.yyv[state.yysp - ((1+1)-1)].yyTSourceToken != null) {
state.yyval.yyTLz_Node = Self.yaccmakeSetOp (TSelectSetType.sltUnionAll, state.yyv[state.yysp - ((2+1)-1)].yyTSourceToken, state.yyv[state.yysp - ((3+1)-1)].yyTLz_Node, state.yyv[state.yysp - ((0+1)-1)].yyTLz_Node);
} else {
state.yyval.yyTLz_Node = Self.yaccmakeSetOp (TSelectSetType.sltUnion, state.yyv[state.yysp - ((2+1)-1)].yyTSourceToken, state.yyv[state.yysp - ((3+1)-1)].yyTLz_Node, state.yyv[state.yysp - ((0+1)-1)].yyTLz_Node);
}
 ((state.yyval.yyTLz_Node as TLz_SelectStmt))._all = state.yyv[state.yysp - ((1+1)-1)].yyTSourceToken;
}
}
break;
    case 109 : 
    {
{
// Here the ALL token does not change the set type. sltIntersect is used either way, and the token
// is only kept in _all.
state.yyval.yyTLz_Node = Self.yaccmakeSetOp (TSelectSetType.sltIntersect, state.yyv[state.yysp - ((2+1)-1)].yyTSourceToken, state.yyv[state.yysp - ((3+1)-1)].yyTLz_Node, state.yyv[state.yysp - ((0+1)-1)].yyTLz_Node);
 ((state.yyval.yyTLz_Node as TLz_SelectStmt))._all = state.yyv[state.yysp - ((1+1)-1)].yyTSourceToken;
}
}
break;
    case 110 : 
    {
{
// Same shape as rule 108: a non-null k=1 token gives sltExceptAll, and a null one gives sltExcept.
if (state.yyv[state.yysp - ((1+1)-1)].yyTSourceToken != null) {
state.yyval.yyTLz_Node = Self.yaccmakeSetOp (TSelectSetType.sltExceptAll, state.yyv[state.yysp - ((2+1)-1)].yyTSourceToken, state.yyv[state.yysp - ((3+1)-1)].yyTLz_Node, state.yyv[state.yysp - ((0+1)-1)].yyTLz_Node);
} else {
state.yyval.yyTLz_Node = Self.yaccmakeSetOp (TSelectSetType.sltExcept, state.yyv[state.yysp - ((2+1)-1)].yyTSourceToken, state.yyv[state.yysp - ((3+1)-1)].yyTLz_Node, state.yyv[state.yysp - ((0+1)-1)].yyTLz_Node);
}
 ((state.yyval.yyTLz_Node as TLz_SelectStmt))._all = state.yyv[state.yysp - ((1+1)-1)].yyTSourceToken;
}
}
break;
    case 111 : 
    {
{
// Clause dummy with int1 = 1, the list at k=0 in list1, and the keyword at k=1 in RawTokens. Rule
// 107 treats an into dummy as bulk only when int1 is 2.
state.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode;
((state.yyval.yyTLz_DummyNode)).int1 = 1;
(state.yyval.yyTLz_DummyNode).list1 = state.yyv[state.yysp - ((0+1)-1)].yyTLz_list;
state.yyval.yyTLz_DummyNode.RawTokens.Add(state.yyv[state.yysp - ((1+1)-1)].yyTSourceToken);
}
}
break;
}

}
/// <summary>
/// Handles rules 112 to 117.
/// </summary>
private static void cmt([In]TLzParserdb2Sql Self, [In] ref ei state, int yyruleno) {
switch(yyruleno){
    case 112 : 
    {
{
// Empty form: a real dummy node with list1 null, so readers of .list1 get null instead of a
// null-reference failure.
state.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode;
(state.yyval.yyTLz_DummyNode).list1 = null;
}
}
break;
    case 113 : 
    {
{
// Optional-token alternatives. Rules 113 and 115 pass the present token's entry up, and 114 and
// 116 yield a null token. The set-operation rules above test for that null.
state.yyval = state.yyv[state.yysp - ((0+1)-1)];
}
}
break;
    case 114 : 
    {
{
state.yyval.yyTSourceToken = null;
}
}
break;
    case 115 : 
    {
{
state.yyval = state.yyv[state.yysp - ((0+1)-1)];
}
}
break;
    case 116 : 
    {
{
state.yyval.yyTSourceToken = null;
}
}
break;
    case 117 : 
    {
{
// DISTINCT form: the single keyword token goes both into st and into RawTokens.
state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_SelectDistinct.ade.ief, true) as TLz_SelectDistinct;
(state.yyval.yyTLz_Node as TLz_SelectDistinct).st = state.yyv[state.yysp - ((0+1)-1)].yyTSourceToken;
 (state.yyval.yyTLz_Node as TLz_SelectDistinct).DistinctType = TDistinctType.dtDistinct;
state.yyval.yyTLz_Node.RawTokens.Add(state.yyv[state.yysp - ((0+1)-1)].yyTSourceToken);
}
}
break;
}

}
/// <summary>
/// Handles rules 118 to 122.
/// </summary>
private static void cmu([In]TLzParserdb2Sql Self, [In] ref ei state, int yyruleno) {
switch(yyruleno){
    case 118 : 
    {
{
// Same as rule 117, but with DistinctType dtAll.
state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_SelectDistinct.ade.ief, true) as TLz_SelectDistinct;
(state.yyval.yyTLz_Node as TLz_SelectDistinct).st = state.yyv[state.yysp - ((0+1)-1)].yyTSourceToken;
 (state.yyval.yyTLz_Node as TLz_SelectDistinct).DistinctType = TDistinctType.dtAll;
state.yyval.yyTLz_Node.RawTokens.Add(state.yyv[state.yysp - ((0+1)-1)].yyTSourceToken);
}
}
break;
    case 119 : 
    {
{
// No keyword: st is null and RawTokens gets nothing. A node is still produced, so the distinct
// slot of the select always receives a node.
state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_SelectDistinct.ade.ief, true) as TLz_SelectDistinct;
(state.yyval.yyTLz_Node as TLz_SelectDistinct).st = null;
 (state.yyval.yyTLz_Node as TLz_SelectDistinct).DistinctType = TDistinctType.dtNone;
}
}
break;
    case 120 : 
    {
{
// Two keyword tokens at k=2 and k=1 go into RawTokens in source order, and the list at k=0 goes
// into list1.
state.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode;
(state.yyval.yyTLz_DummyNode).list1 = state.yyv[state.yysp - ((0+1)-1)].yyTLz_list;
 (state.yyval.yyTLz_DummyNode).RawTokens.Add(state.yyv[state.yysp - ((2+1)-1)].yyTSourceToken);
 (state.yyval.yyTLz_DummyNode).RawTokens.Add(state.yyv[state.yysp - ((1+1)-1)].yyTSourceToken);
}
}
break;
    case 121 : 
    {
{
state.yyval.yyTLz_list = Self.yaccmakeList1 (state.yyv[state.yysp - ((0+1)-1)].yyTLz_Node, true);
}
}
break;
    case 122 : 
    {
{
// Left-recursive append for "list sep item": the list is at yyv[yysp-2], the separator at
// yyv[yysp-1] and the new item at yyv[yysp]. For "a, b, c" the last reduction appends c to [a, b]
// and stores the comma before c.
state.yyval.yyTLz_list = Self.yacclappend (state.yyv[state.yysp - ((2+1)-1)].yyTLz_list, state.yyv[state.yysp - ((0+1)-1)].yyTLz_Node, true);
// The separator is stored on the appended item. The first element, built by rule 121, gets no
// TokenBefore from these rules.
state.yyv[state.yysp - ((0+1)-1)].yyTLz_Node.TokenBefore = state.yyv[state.yysp - ((1+1)-1)].yyTSourceToken;
}
}
break;
}

}
/// <summary>
/// Handles rules 123 to 126. A TLz_SortGroupBy node carries a _type tag that tells which of its
/// fields are filled.
/// </summary>
private static void cmv([In]TLzParserdb2Sql Self, [In] ref ei state, int yyruleno) {
switch(yyruleno){
    case 123 : 
    {
{
// Type 1: expression at k=2 and operator token at k=1. The dummy at k=0 has its int1 copied into
// usenulls and is itself kept in _usenulls.
state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_SortGroupBy.Meta.Instance, true) as TLz_SortGroupBy;
((state.yyval.yyTLz_Node as TLz_SortGroupBy))._type = 1;
(state.yyval.yyTLz_Node as TLz_SortGroupBy).node = state.yyv[state.yysp - ((2+1)-1)].yyTLz_Node;
(state.yyval.yyTLz_Node as TLz_SortGroupBy).useOp = state.yyv[state.yysp - ((1+1)-1)].yyTSourceToken;
 (state.yyval.yyTLz_Node as TLz_SortGroupBy).usenulls = state.yyv[state.yysp - ((0+1)-1)].yyTLz_DummyNode.int1;
 (state.yyval.yyTLz_Node as TLz_SortGroupBy)._usenulls = state.yyv[state.yysp - ((0+1)-1)].yyTLz_DummyNode;
}
}
break;
    case 124 : 
    {
{
// Type 2: two tokens and a name attribute; node and useOp stay unset.
state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_SortGroupBy.Meta.Instance, true) as TLz_SortGroupBy;
((state.yyval.yyTLz_Node as TLz_SortGroupBy))._type = 2;
 (state.yyval.yyTLz_Node as TLz_SortGroupBy)._stOrder = state.yyv[state.yysp - ((2+1)-1)].yyTSourceToken;
 (state.yyval.yyTLz_Node as TLz_SortGroupBy)._stof = state.yyv[state.yysp - ((1+1)-1)].yyTSourceToken;
 (state.yyval.yyTLz_Node as TLz_SortGroupBy)._ndTablename = state.yyv[state.yysp - ((0+1)-1)].yyTLz_Attr;
}
}
break;
    case 125 : 
    {
{
// Type 3: two tokens only.
state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_SortGroupBy.Meta.Instance, true) as TLz_SortGroupBy;
((state.yyval.yyTLz_Node as TLz_SortGroupBy))._type = 3;
 (state.yyval.yyTLz_Node as TLz_SortGroupBy)._stInput = state.yyv[state.yysp - ((1+1)-1)].yyTSourceToken;
 (state.yyval.yyTLz_Node as TLz_SortGroupBy)._stSequence = state.yyv[state.yysp - ((0+1)-1)].yyTSourceToken;
}
}
break;
    case 126 : 
    {
{
// Returns the token second from the top and discards the rightmost symbol.
state.yyval.yyTSourceToken = state.yyv[state.yysp - ((1+1)-1)].yyTSourceToken;
}
}
break;
}

}
/// <summary>
/// Handles rules 127 to 131.
/// </summary>
private static void cmw([In]TLzParserdb2Sql Self, [In] ref ei state, int yyruleno) {
switch(yyruleno){
    case 127 : 
    {
{
// Rules 127 and 128 pass a token up; 129 is the empty alternative and yields a null token.
state.yyval.yyTSourceToken = state.yyv[state.yysp - ((0+1)-1)].yyTSourceToken;
}
}
break;
    case 128 : 
    {
{
state.yyval.yyTSourceToken = state.yyv[state.yysp - ((0+1)-1)].yyTSourceToken;
}
}
break;
    case 129 : 
    {
{
state.yyval.yyTSourceToken = null;
}
}
break;
    case 130 : 
    {
{
// Two-token dummy with int1 = 1, both tokens kept in RawTokens with the left one first. Rule 131
// is the same except int1 = 2, and rule 132 yields int1 = 0 with no tokens. Consumers therefore
// branch on int1 rather than on the token text.
state.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode;
((state.yyval.yyTLz_DummyNode)).int1 = 1;
state.yyval.yyTLz_DummyNode.RawTokens.Add(state.yyv[state.yysp - ((1+1)-1)].yyTSourceToken);
state.yyval.yyTLz_DummyNode.RawTokens.Add(state.yyv[state.yysp - ((0+1)-1)].yyTSourceToken);
}
}
break;
    case 131 : 
    {
{
state.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode;
((state.yyval.yyTLz_DummyNode)).int1 = 2;
state.yyval.yyTLz_DummyNode.RawTokens.Add(state.yyv[state.yysp - ((1+1)-1)].yyTSourceToken);
state.yyval.yyTLz_DummyNode.RawTokens.Add(state.yyv[state.yysp - ((0+1)-1)].yyTSourceToken);
}
}
break;
}

}
/// <summary>
/// Handles rules 132 to 137.
/// </summary>
private static void cmx([In]TLzParserdb2Sql Self, [In] ref ei state, int yyruleno) {
switch(yyruleno){
    case 132 : 
    {
{
// Empty form: still a dummy node, so reading int1 gives 0 instead of failing.
state.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode;
((state.yyval.yyTLz_DummyNode)).int1 = 0;
}
}
break;
    case 133 : 
    {
{
state.yyval = state.yyv[state.yysp - ((0+1)-1)];
}
}
break;
    case 134 : 
    {
{
// Builds a list of source tokens rather than nodes, using the same left-recursive append as rule
// 122.
state.yyval.yyTLz_list = Self.yaccmakeList1 (state.yyv[state.yysp - ((0+1)-1)].yyTSourceToken, true);
}
}
break;
    case 135 : 
    {
{
state.yyval.yyTLz_list = Self.yacclappend (state.yyv[state.yysp - ((2+1)-1)].yyTLz_list, state.yyv[state.yysp - ((0+1)-1)].yyTSourceToken, true);
// The separator at k=1 is stored on the appended token itself. For "x, y" the list holds x and y,
// and y.TokenBefore is the comma.
state.yyv[state.yysp - ((0+1)-1)].yyTSourceToken.TokenBefore = state.yyv[state.yysp - ((1+1)-1)].yyTSourceToken;
}
}
break;
    case 136 : 
    {
{
// Rules 136 and 137 repeat the token-list pattern under other rule numbers.
state.yyval.yyTLz_list = Self.yaccmakeList1 (state.yyv[state.yysp - ((0+1)-1)].yyTSourceToken, true);
}
}
break;
    case 137 : 
    {
{
state.yyval.yyTLz_list = Self.yacclappend (state.yyv[state.yysp - ((2+1)-1)].yyTLz_list, state.yyv[state.yysp - ((0+1)-1)].yyTSourceToken, true);
state.yyv[state.yysp - ((0+1)-1)].yyTSourceToken.TokenBefore = state.yyv[state.yysp - ((1+1)-1)].yyTSourceToken;
}
}
break;
}

}
/// <summary>
/// Handles rules 138 to 142.
/// </summary>
private static void cmy([In]TLzParserdb2Sql Self, [In] ref ei state, int yyruleno) {
switch(yyruleno){
    case 138 : 
    {
{
// A third copy of the token-list start and append pattern.
state.yyval.yyTLz_list = Self.yaccmakeList1 (state.yyv[state.yysp - ((0+1)-1)].yyTSourceToken, true);
}
}
break;
    case 139 : 
    {
{
state.yyval.yyTLz_list = Self.yacclappend (state.yyv[state.yysp - ((2+1)-1)].yyTLz_list, state.yyv[state.yysp - ((0+1)-1)].yyTSourceToken, true);
state.yyv[state.yysp - ((0+1)-1)].yyTSourceToken.TokenBefore = state.yyv[state.yysp - ((1+1)-1)].yyTSourceToken;
}
}
break;
    case 140 : 
    {
{
// Clause dummy: two keyword tokens at k=2 and k=1 go into RawTokens and the list at k=0 into
// list1. Rule 141 is its empty form, with list1 null.
state.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode;
(state.yyval.yyTLz_DummyNode).list1 = state.yyv[state.yysp - ((0+1)-1)].yyTLz_list;
 (state.yyval.yyTLz_DummyNode).RawTokens.Add(state.yyv[state.yysp - ((2+1)-1)].yyTSourceToken);
 (state.yyval.yyTLz_DummyNode).RawTokens.Add(state.yyv[state.yysp - ((1+1)-1)].yyTSourceToken);
}
}
break;
    case 141 : 
    {
{
state.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode;
(state.yyval.yyTLz_DummyNode).list1 = null;
}
}
break;
    case 142 : 
    {
{
// Starts a node list that rule 143 appends to.
state.yyval.yyTLz_list = Self.yaccmakeList1 (state.yyv[state.yysp - ((0+1)-1)].yyTLz_Node, true);
}
}
break;
}

}
/// <summary>
/// Handles rules 143 to 147.
/// </summary>
private static void cmz([In]TLzParserdb2Sql Self, [In] ref ei state, int yyruleno) {
switch(yyruleno){
    case 143 : 
    {
{
state.yyval.yyTLz_list = Self.yacclappend (state.yyv[state.yysp - ((2+1)-1)].yyTLz_list, state.yyv[state.yysp - ((0+1)-1)].yyTLz_Node, true);
// Stores the separator on the new item, as rule 122 does.
state.yyv[state.yysp - ((0+1)-1)].yyTLz_Node.TokenBefore = state.yyv[state.yysp - ((1+1)-1)].yyTSourceToken;
}
}
break;
    case 144 : 
    {
{
// Group-by item wrapping the expression at the top of the stack. Rules 145 and 146 do the same and
// also clear _stAsc explicitly.
state.yyval.yyTLz_Node = Self.yaccmakenode(TLzGroupByItem.GroupByItemMetaClass.ClassInstance, true);
(state.yyval.yyTLz_Node as TLzGroupByItem)._ndExpr = state.yyv[state.yysp - ((0+1)-1)].yyTLz_Node;
}
}
break;
    case 145 : 
    {
{
state.yyval.yyTLz_Node = Self.yaccmakenode(TLzGroupByItem.GroupByItemMetaClass.ClassInstance, true);
(state.yyval.yyTLz_Node as TLzGroupByItem)._ndExpr = state.yyv[state.yysp - ((0+1)-1)].yyTLz_Node;
((state.yyval.yyTLz_Node as TLzGroupByItem))._stAsc = null;
}
}
break;
    case 146 : 
    {
{
state.yyval.yyTLz_Node = Self.yaccmakenode(TLzGroupByItem.GroupByItemMetaClass.ClassInstance, true);
(state.yyval.yyTLz_Node as TLzGroupByItem)._ndExpr = state.yyv[state.yysp - ((0+1)-1)].yyTLz_Node;
((state.yyval.yyTLz_Node as TLzGroupByItem))._stAsc = null;
}
}
break;
    case 147 : 
    {
{
// Rollup over a parenthesised list. First the list at k=1 is wrapped in a parenthesis expression
// that records the parens at k=2 and k=0. Then the rollup expression takes the keyword at k=3 as
// its operator token and that wrapper as its operand. temp_node is only valid within this action.
Self.temp_node = Self.yaccmakeA_Expr (TLzOpType.Expr_Parenthesis, null, state.yyv[state.yysp - ((1+1)-1)].yyTLz_list, null);
 (Self.temp_node as TLzCustomExpression)._stLparen = state.yyv[state.yysp - ((2+1)-1)].yyTSourceToken;
 (Self.temp_node as TLzCustomExpression)._stRparen = state.yyv[state.yysp - ((0+1)-1)].yyTSourceToken;
state.yyval.yyTLz_Node = Self.yaccmakeA_Expr (TLzOpType.Expr_Rollup, state.yyv[state.yysp - ((3+1)-1)].yyTSourceToken, Self.temp_node, null);
}
}
break;
}

}
/// <summary>
/// Handles rules 148 to 152. Unlike most methods here, this one takes state before Self, so callers
/// must pass the arguments in that order.
/// </summary>
private static void cna([In] ref ei state, [In]TLzParserdb2Sql Self, int yyruleno) {
switch(yyruleno){
    case 148 : 
    {
{
// Cube counterpart of rule 147, with the same parenthesis wrapping.
Self.temp_node = Self.yaccmakeA_Expr (TLzOpType.Expr_Parenthesis, null, state.yyv[state.yysp - ((1+1)-1)].yyTLz_list, null);
 (Self.temp_node as TLzCustomExpression)._stLparen = state.yyv[state.yysp - ((2+1)-1)].yyTSourceToken;
 (Self.temp_node as TLzCustomExpression)._stRparen = state.yyv[state.yysp - ((0+1)-1)].yyTSourceToken;
state.yyval.yyTLz_Node = Self.yaccmakeA_Expr (TLzOpType.Expr_Cube, state.yyv[state.yysp - ((3+1)-1)].yyTSourceToken, Self.temp_node, null);
}
}
break;
    case 149 : 
    {
{
Self.temp_node = Self.yaccmakeA_Expr (TLzOpType.Expr_Parenthesis, null, state.yyv[state.yysp - ((1+1)-1)].yyTLz_list, null);
 (Self.temp_node as TLzCustomExpression)._stLparen = state.yyv[state.yysp - ((2+1)-1)].yyTSourceToken;
 (Self.temp_node as TLzCustomExpression)._stRparen = state.yyv[state.yysp - ((0+1)-1)].yyTSourceToken;
// Two keyword tokens come before the paren: k=4 becomes the operator token and k=3 goes into
// opname2.
state.yyval.yyTLz_Node = Self.yaccmakeA_Expr (TLzOpType.Expr_GroupingSets, state.yyv[state.yysp - ((4+1)-1)].yyTSourceToken, Self.temp_node, null);
 (state.yyval.yyTLz_Node as TLzCustomExpression).opname2 = state.yyv[state.yysp - ((3+1)-1)].yyTSourceToken;
}
}
break;
    case 150 : 
    {
{
// List of grouping items, using the same start and append pattern as rules 121 and 122.
state.yyval.yyTLz_list = Self.yaccmakeList1 (state.yyv[state.yysp - ((0+1)-1)].yyTLz_Node, true);
}
}
break;
    case 151 : 
    {
{
state.yyval.yyTLz_list = Self.yacclappend (state.yyv[state.yysp - ((2+1)-1)].yyTLz_list, state.yyv[state.yysp - ((0+1)-1)].yyTLz_Node, true);
state.yyv[state.yysp - ((0+1)-1)].yyTLz_Node.TokenBefore = state.yyv[state.yysp - ((1+1)-1)].yyTSourceToken;
}
}
break;
    case 152 : 
    {
{
state.yyval = state.yyv[state.yysp - ((0+1)-1)];
}
}
break;
}

}
/// <summary>
/// Handles rules 153 to 156.
/// </summary>
private static void cnb([In]TLzParserdb2Sql Self, [In] ref ei state, int yyruleno) {
switch(yyruleno){
    case 153 : 
    {
{
state.yyval = state.yyv[state.yysp - ((0+1)-1)];
}
}
break;
    case 154 : 
    {
{
// Parenthesised list: the expression keeps both paren tokens and takes the list at k=1 as its
// operand.
state.yyval.yyTLz_Node = Self.yaccmakeA_Expr (TLzOpType.Expr_Parenthesis, null, state.yyv[state.yysp - ((1+1)-1)].yyTLz_list, null);
 (state.yyval.yyTLz_Node as TLzCustomExpression)._stLparen = state.yyv[state.yysp - ((2+1)-1)].yyTSourceToken;
 (state.yyval.yyTLz_Node as TLzCustomExpression)._stRparen = state.yyv[state.yysp - ((0+1)-1)].yyTSourceToken;
}
}
break;
    case 155 : 
    {
{
// Empty parentheses: the rule has only two symbols, the parens at k=1 and k=0, and no operand
// list.
state.yyval.yyTLz_Node = Self.yaccmakeA_Expr (TLzOpType.Expr_Parenthesis, null, null, null);
 (state.yyval.yyTLz_Node as TLzCustomExpression)._stLparen = state.yyv[state.yysp - ((1+1)-1)].yyTSourceToken;
 (state.yyval.yyTLz_Node as TLzCustomExpression)._stRparen = state.yyv[state.yysp - ((0+1)-1)].yyTSourceToken;
}
}
break;
    case 156 : 
    {
{
// Group without having, building the combined node that rule 107 reads. tmpnode holds the list at
// k=0 and its two keyword tokens at k=2 and k=1. tmpnode2 is a dummy with node1 null, and the
// outer node links the two as node1 and node2.
Self.tmpnode = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
(Self.tmpnode as TLz_DummyNode).list1 = state.yyv[state.yysp - ((0+1)-1)].yyTLz_list;
 (Self.tmpnode as TLz_DummyNode).RawTokens.Add(state.yyv[state.yysp - ((2+1)-1)].yyTSourceToken);
 (Self.tmpnode as TLz_DummyNode).RawTokens.Add(state.yyv[state.yysp - ((1+1)-1)].yyTSourceToken);
Self.tmpnode2 = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
(Self.tmpnode2 as TLz_DummyNode).node1 = null;
state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
(state.yyval.yyTLz_Node as TLz_DummyNode).node1 = Self.tmpnode;
(state.yyval.yyTLz_Node as TLz_DummyNode).node2 = Self.tmpnode2;
}
}
break;
}

}
/// <summary>
/// Handles rules 157 and 158. Like cna, this method takes state before Self.
/// </summary>
private static void cnc([In] ref ei state, [In]TLzParserdb2Sql Self, int yyruleno) {
switch(yyruleno){
    case 157 : 
    {
{
// Group then having, five symbols: the group keywords at k=4 and k=3, the list at k=2, the having
// token at k=1 and the condition at k=0.
Self.tmpnode = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
(Self.tmpnode as TLz_DummyNode).list1 = state.yyv[state.yysp - ((2+1)-1)].yyTLz_list;
 (Self.tmpnode as TLz_DummyNode).RawTokens.Add(state.yyv[state.yysp - ((4+1)-1)].yyTSourceToken);
 (Self.tmpnode as TLz_DummyNode).RawTokens.Add(state.yyv[state.yysp - ((3+1)-1)].yyTSourceToken);
Self.tmpnode2 = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
(Self.tmpnode2 as TLz_DummyNode).node1 = state.yyv[state.yysp - ((0+1)-1)].yyTLz_Node;
Self.tmpnode2.RawTokens.Add(state.yyv[state.yysp - ((1+1)-1)].yyTSourceToken);
state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
(state.yyval.yyTLz_Node as TLz_DummyNode).node1 = Self.tmpnode;
(state.yyval.yyTLz_Node as TLz_DummyNode).node2 = Self.tmpnode2;
}
}
break;
    case 158 : 
    {
{
// Having then group: the having token at k=4 and the condition at k=3, the group keywords at k=2
// and k=1, and the list at k=0. The result has the same node1/node2 layout as rule 157, so rule
// 107 treats both orders the same way.
Self.tmpnode = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
(Self.tmpnode as TLz_DummyNode).list1 = state.yyv[state.yysp - ((0+1)-1)].yyTLz_list;
 (Self.tmpnode as TLz_DummyNode).RawTokens.Add(state.yyv[state.yysp - ((2+1)-1)].yyTSourceToken);
 (Self.tmpnode as TLz_DummyNode).RawTokens.Add(state.yyv[state.yysp - ((1+1)-1)].yyTSourceToken);
Self.tmpnode2 = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
(Self.tmpnode2 as TLz_DummyNode).node1 = state.yyv[state.yysp - ((3+1)-1)].yyTLz_Node;
Self.tmpnode2.RawTokens.Add(state.yyv[state.yysp - ((4+1)-1)].yyTSourceToken);
// Once the next action reuses tmpnode and tmpnode2, only this outer node still references the two
// built here.
state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
(state.yyval.yyTLz_Node as TLz_DummyNode).node1 = Self.tmpnode;
(state.yyval.yyTLz_Node as TLz_DummyNode).node2 = Self.tmpnode2;
}
}
break;
}

}
}

}
