/*
 * Holds the parser's semantic actions for grammar rules 181 to 224, which cover joins, join
 * qualifications, alias clauses, INSERT targets and bodies, UPDATE SET lists and DELETE
 * statements. Each static method takes the parser, the parse state by reference and a rule number,
 * and switches on that number to build a node. The node is written into one typed slot of a.yyval,
 * and its parts are read from a.yyv at offsets below a.yysp. Helper rules (join_type, insert_rest,
 * js_where_clause) produce nodes that rules 182, 201, 202, 217 and 224 unpack, so the helper
 * reduction has to finish before its parent's. Rules 202, 222 and 223 also use the shared scratch
 * field Self.temp_node.
 */
using gudusoft.gsqlparser;

namespace gudusoft.gsqlparser {
internal partial class TLzParserOracleSql: TLzCustomParser {

	 /// <summary>
	 /// Handles rules 181 to 183, and a number with no case leaves a.yyval untouched. Operands are
	 /// read at a.yyv[a.yysp-k-1], where k 0 is the rule's last symbol and each larger k steps one
	 /// symbol left.
	 /// </summary>
	 private static void egp([System.Runtime.InteropServices.In] TLzParserOracleSql  Self,[System.Runtime.InteropServices.In] ref ea a, int 			yyruleno)
		{
	switch(yyruleno){//egp
case 181:
    {
         // Inner join with no join_type: k 3, 1 and 0 give the left table, right table and
         // qualification. The token between the tables (k 2) goes only into RawTokens, not into a
         // named field.
         a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_JoinExpr.MetaClass.Instance,true); ((TLz_JoinExpr)a.yyval.yyTLz_Node).jointype = TJoinType.JOIN_INNER; ((TLz_JoinExpr)a.yyval.yyTLz_Node).larg = a.yyv[a.yysp-3-1].yyTLz_Node; ((TLz_JoinExpr)a.yyval.yyTLz_Node).rarg = a.yyv[a.yysp-1-1].yyTLz_Node; ((TLz_JoinExpr)a.yyval.yyTLz_Node).quals = a.yyv[a.yysp-0-1].yyTLz_Node; a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-2-1].yyTSourceToken);
    }
      break;
case 182:
    {
         // Same shape as 181, but a join_type node sits at k 3, which pushes the left table to k
         // 4. The node's int1 code from rules 183 to 186 is cast straight to TJoinType, and the
         // node itself is kept in _join_type so its tokens stay reachable.
         a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_JoinExpr.MetaClass.Instance,true); ((TLz_JoinExpr)a.yyval.yyTLz_Node).jointype = (TJoinType)a.yyv[a.yysp-3-1].yyTLz_DummyNode.int1; ((TLz_JoinExpr)a.yyval.yyTLz_Node)._join_type = a.yyv[a.yysp-3-1].yyTLz_DummyNode; ((TLz_JoinExpr)a.yyval.yyTLz_Node).larg = a.yyv[a.yysp-4-1].yyTLz_Node; ((TLz_JoinExpr)a.yyval.yyTLz_Node).rarg = a.yyv[a.yysp-1-1].yyTLz_Node; ((TLz_JoinExpr)a.yyval.yyTLz_Node).quals = a.yyv[a.yysp-0-1].yyTLz_Node; a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-2-1].yyTSourceToken);
    }
      break;
case 183://join_type
    {
         // A child with int1 0 gives code 3 and any other value gives 6; a child built like rule
         // 187 (int1 1) yields 6. token2 copies the child's token1, and rule 188 assigns no
         // token1, so in that case token2 gets whatever the node holds by default.
         a.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf,true) as TLz_DummyNode; if (a.yyv[a.yysp-0-1].yyTLz_DummyNode.int1==0) {a.yyval.yyTLz_DummyNode.int1 = 3;} else {a.yyval.yyTLz_DummyNode.int1 = 6;} a.yyval.yyTLz_DummyNode.token1 = a.yyv[a.yysp-1-1].yyTSourceToken; a.yyval.yyTLz_DummyNode.token2 = a.yyv[a.yysp-0-1].yyTLz_DummyNode.token1;
    }
      break;
		}
	}
		/// <summary>
		/// Handles rules 184 to 186, the other join_type alternatives.
		/// </summary>
		private static void egq([System.Runtime.InteropServices.In] TLzParserOracleSql  Self,[System.Runtime.InteropServices.In] ref ea a, int 			yyruleno)
		{
	switch(yyruleno){//egq
case 184://join_type
    {
         // Same test as rule 183 but with codes 4 and 7, and the keyword at k 1 again becomes
         // token1.
         a.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf,true) as TLz_DummyNode; if (a.yyv[a.yysp-0-1].yyTLz_DummyNode.int1==0) {a.yyval.yyTLz_DummyNode.int1 = 4;} else {a.yyval.yyTLz_DummyNode.int1 = 7;} a.yyval.yyTLz_DummyNode.token1 = a.yyv[a.yysp-1-1].yyTSourceToken; a.yyval.yyTLz_DummyNode.token2 = a.yyv[a.yysp-0-1].yyTLz_DummyNode.token1;
    }
      break;
case 185://join_type
    {
         // Same test with codes 5 and 8.
         a.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf,true) as TLz_DummyNode; if (a.yyv[a.yysp-0-1].yyTLz_DummyNode.int1==0) {a.yyval.yyTLz_DummyNode.int1 = 5;} else {a.yyval.yyTLz_DummyNode.int1 = 8;} a.yyval.yyTLz_DummyNode.token1 = a.yyv[a.yysp-1-1].yyTSourceToken; a.yyval.yyTLz_DummyNode.token2 = a.yyv[a.yysp-0-1].yyTLz_DummyNode.token1;
    }
      break;
case 186://join_type
    {
         // One-symbol alternative with fixed code 9 and no second token, so token2 is not
         // assigned.
         a.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf,true) as TLz_DummyNode; a.yyval.yyTLz_DummyNode.int1 = 9; a.yyval.yyTLz_DummyNode.token1 = a.yyv[a.yysp-0-1].yyTSourceToken;
    }
      break;
		}
	}
		/// <summary>
		/// Handles rules 187 to 190: the flag node that join_type tests, and the two join
		/// qualification forms.
		/// </summary>
		private static void egr([System.Runtime.InteropServices.In] TLzParserOracleSql  Self,[System.Runtime.InteropServices.In] ref ea a, int 			yyruleno)
		{
	switch(yyruleno){//egr
case 187:
    {
         // A nonzero int1 together with the token, which makes rules 183 to 185 choose their
         // second code.
         a.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf,true) as TLz_DummyNode; a.yyval.yyTLz_DummyNode.int1 = 1; a.yyval.yyTLz_DummyNode.token1 = a.yyv[a.yysp-0-1].yyTSourceToken;
    }
      break;
case 188:
    {
         // Reads nothing from the stack. int1 0 makes rules 183 to 185 choose their first code.
         a.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf,true) as TLz_DummyNode; a.yyval.yyTLz_DummyNode.int1 = 0;
    }
      break;
case 189://join_qualification
    {
         // List form: the name list at k 1 goes to namelist with joinqualtype 1, and the tokens at
         // k 3, 2 and 0 around it go into RawTokens in source order.
         a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_JoinQual.MetaClass.Instance,true); ((TLz_JoinQual)a.yyval.yyTLz_Node).namelist = a.yyv[a.yysp-1-1].yyTLz_list; ((TLz_JoinQual)a.yyval.yyTLz_Node).joinqualtype = 1; a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-3-1].yyTSourceToken); a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-2-1].yyTSourceToken); a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-0-1].yyTSourceToken);
    }
      break;
case 190://join_qualification
    {
         // Expression form: the expression at k 0 is stored with joinqualtype 2, and the leading
         // token at k 1 goes into RawTokens.
         a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_JoinQual.MetaClass.Instance,true); ((TLz_JoinQual)a.yyval.yyTLz_Node).expr = a.yyv[a.yysp-0-1].yyTLz_Node; ((TLz_JoinQual)a.yyval.yyTLz_Node).joinqualtype = 2; a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-1-1].yyTSourceToken);
    }
      break;
		}
	}
		/// <summary>
		/// Handles rules 191 to 194, the four alias_clause alternatives.
		/// </summary>
		private static void egs([System.Runtime.InteropServices.In] TLzParserOracleSql  Self,[System.Runtime.InteropServices.In] ref ea a, int 			yyruleno)
		{
	switch(yyruleno){//egs
case 191://alias_clause
    {
         // The alias is a single token and _withas is true. The keyword token at k 1 is kept in
         // _stAs.
         a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_AliasClause.AliasClauseMetaClass.ClassInstance,true); ((TLz_AliasClause)a.yyval.yyTLz_Node)._aliastoken = a.yyv[a.yysp-0-1].yyTSourceToken; ((TLz_AliasClause)a.yyval.yyTLz_Node)._withas = true; ((TLz_AliasClause)a.yyval.yyTLz_Node)._stAs = a.yyv[a.yysp-1-1].yyTSourceToken;
    }
      break;
case 192://alias_clause
    {
         // Like rule 191, but the alias at k 0 is a list stored in _alias, and _aliastoken is left
         // unassigned.
         a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_AliasClause.AliasClauseMetaClass.ClassInstance,true); ((TLz_AliasClause)a.yyval.yyTLz_Node)._alias = a.yyv[a.yysp-0-1].yyTLz_list; ((TLz_AliasClause)a.yyval.yyTLz_Node)._withas = true; ((TLz_AliasClause)a.yyval.yyTLz_Node)._stAs = a.yyv[a.yysp-1-1].yyTSourceToken;
    }
      break;
case 193://alias_clause
    {
         // No keyword is present, so _withas is false and _stAs is not assigned.
         a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_AliasClause.AliasClauseMetaClass.ClassInstance,true); ((TLz_AliasClause)a.yyval.yyTLz_Node)._aliastoken = a.yyv[a.yysp-0-1].yyTSourceToken; ((TLz_AliasClause)a.yyval.yyTLz_Node)._withas = false;
    }
      break;
case 194://alias_clause
    {
         // Builds the same node as rule 193; the two rules differ only in grammar, not in the node
         // built.
         a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_AliasClause.AliasClauseMetaClass.ClassInstance,true); ((TLz_AliasClause)a.yyval.yyTLz_Node)._aliastoken = a.yyv[a.yysp-0-1].yyTSourceToken; ((TLz_AliasClause)a.yyval.yyTLz_Node)._withas = false;
    }
      break;
		}
	}
		/// <summary>
		/// Handles rules 195 to 199: the alias for joins, the token list, and the first two
		/// js_where_clause forms.
		/// </summary>
		private static void egt([System.Runtime.InteropServices.In] TLzParserOracleSql  Self,[System.Runtime.InteropServices.In] ref ea a, int 			yyruleno)
		{
	switch(yyruleno){//egt
case 195://opt_alias_clause_for_join_using
    {
         // Same node as rule 191, produced under opt_alias_clause_for_join_using.
         a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_AliasClause.AliasClauseMetaClass.ClassInstance,true); ((TLz_AliasClause)a.yyval.yyTLz_Node)._aliastoken = a.yyv[a.yysp-0-1].yyTSourceToken; ((TLz_AliasClause)a.yyval.yyTLz_Node)._withas = true; ((TLz_AliasClause)a.yyval.yyTLz_Node)._stAs = a.yyv[a.yysp-1-1].yyTSourceToken;
    }
      break;
case 196://js_limit_elt
    {
         // Starts a left-recursive list with one token, and rule 197 appends each further element.
         a.yyval.yyTLz_list = Self.yaccmakeList1(a.yyv[a.yysp-0-1].yyTSourceToken,true);
    }
      break;
case 197://js_limit_elt
    {
         // Appends the token at k 0 to the list at k 2 and stores the separator at k 1 as that
         // element's TokenBefore. For "a, b", this rule appends b with the comma as its
         // TokenBefore.
         a.yyval.yyTLz_list = Self.yacclappend(a.yyv[a.yysp-2-1].yyTLz_list,a.yyv[a.yysp-0-1].yyTSourceToken,true); a.yyv[a.yysp-0-1].yyTSourceToken.TokenBefore = a.yyv[a.yysp-1-1].yyTSourceToken;
    }
      break;
case 198://js_where_clause
    {
         // The condition goes to node1, and the single leading token at k 1 goes into RawTokens.
         a.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf,true) as TLz_DummyNode; a.yyval.yyTLz_DummyNode.node1 = a.yyv[a.yysp-0-1].yyTLz_Node; a.yyval.yyTLz_DummyNode.RawTokens.Add(a.yyv[a.yysp-1-1].yyTSourceToken);
    }
      break;
case 199://js_where_clause
    {
         // Same as rule 198 with a three-token prefix (k 3, 2, 1), all kept in RawTokens in source
         // order.
         a.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf,true) as TLz_DummyNode; a.yyval.yyTLz_DummyNode.node1 = a.yyv[a.yysp-0-1].yyTLz_Node; a.yyval.yyTLz_DummyNode.RawTokens.Add(a.yyv[a.yysp-3-1].yyTSourceToken); a.yyval.yyTLz_DummyNode.RawTokens.Add(a.yyv[a.yysp-2-1].yyTSourceToken); a.yyval.yyTLz_DummyNode.RawTokens.Add(a.yyv[a.yysp-1-1].yyTSourceToken);
    }
      break;
		}
	}
		/// <summary>
		/// Handles rules 200 to 202: the absent WHERE form and the two INSERT statement forms.
		/// </summary>
		private static void egu([System.Runtime.InteropServices.In] TLzParserOracleSql  Self,[System.Runtime.InteropServices.In] ref ea a, int 			yyruleno)
		{
	switch(yyruleno){//egu
case 200://js_where_clause
    {
         // With no WHERE, a dummy node is still built with node1 null. Rules 217 and 224 read
         // .node1 from it, so they get a null whereClause instead of failing on a missing node.
         a.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf,true) as TLz_DummyNode; a.yyval.yyTLz_DummyNode.node1 = null;
    }
      break;
case 201://InsertStmt
    {
         // The direct cast requires k 1 to hold a TLzinsert_rest, as rules 209 to 212 build. Its
         // fields are copied onto the statement as they stand, so any field the producing rule
         // never set (rule 211 sets no targetList) carries whatever that node holds. The tokens at
         // k 4 and 3 go into RawTokens.
         a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_InsertStmt._TLzVtblPtr.Instance,true); ((TLz_InsertStmt)a.yyval.yyTLz_Node)._tableref = a.yyv[a.yysp-2-1].yyTLz_Node; ((TLz_InsertStmt)a.yyval.yyTLz_Node)._insert_restnode = (TLzinsert_rest)(a.yyv[a.yysp-1-1].yyTLz_Node); ((TLz_InsertStmt)a.yyval.yyTLz_Node).targetList = ((TLzinsert_rest)(a.yyv[a.yysp-1-1].yyTLz_Node)).targetList; ((TLz_InsertStmt)a.yyval.yyTLz_Node).columnList = ((TLzinsert_rest)(a.yyv[a.yysp-1-1].yyTLz_Node)).columnList; ((TLz_InsertStmt)a.yyval.yyTLz_Node).selectStmt = ((TLzinsert_rest)(a.yyv[a.yysp-1-1].yyTLz_Node)).selectStmt; ((TLz_InsertStmt)a.yyval.yyTLz_Node)._stValues = ((TLzinsert_rest)(a.yyv[a.yysp-1-1].yyTLz_Node))._stValues; ((TLz_InsertStmt)a.yyval.yyTLz_Node)._ndFuncTable = ((TLzinsert_rest)(a.yyv[a.yysp-1-1].yyTLz_Node))._ndFuncTable; ((TLz_InsertStmt)a.yyval.yyTLz_Node)._ndRecordName = ((TLzinsert_rest)(a.yyv[a.yysp-1-1].yyTLz_Node))._ndRecordName; ((TLz_InsertStmt)a.yyval.yyTLz_Node).returningClause = a.yyv[a.yysp-0-1].yyTLz_Node; ((TLz_InsertStmt)a.yyval.yyTLz_Node).@alias = null; a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-4-1].yyTSourceToken); a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-3-1].yyTSourceToken);
    }
      break;
case 202://InsertStmt
    {
         // Like rule 201, but k 2 holds a bare name that is first wrapped in a new TLz_TableRef
         // through Self.temp_node. temp_node is shared scratch that rules 222 and 223 also
         // overwrite, so it is read back only within this action.
         a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_InsertStmt._TLzVtblPtr.Instance,true); Self.temp_node = Self.yaccmakenode(TLz_TableRef.Meta.Instance,true); ((TLz_TableRef)(Self.temp_node)).name = a.yyv[a.yysp-2-1].yyTLz_Attr; ((TLz_InsertStmt)a.yyval.yyTLz_Node)._tableref = Self.temp_node; ((TLz_InsertStmt)a.yyval.yyTLz_Node)._insert_restnode = (TLzinsert_rest)(a.yyv[a.yysp-1-1].yyTLz_Node); ((TLz_InsertStmt)a.yyval.yyTLz_Node).targetList = ((TLzinsert_rest)(a.yyv[a.yysp-1-1].yyTLz_Node)).targetList; ((TLz_InsertStmt)a.yyval.yyTLz_Node).columnList = ((TLzinsert_rest)(a.yyv[a.yysp-1-1].yyTLz_Node)).columnList; ((TLz_InsertStmt)a.yyval.yyTLz_Node).selectStmt = ((TLzinsert_rest)(a.yyv[a.yysp-1-1].yyTLz_Node)).selectStmt; ((TLz_InsertStmt)a.yyval.yyTLz_Node)._stValues = ((TLzinsert_rest)(a.yyv[a.yysp-1-1].yyTLz_Node))._stValues; ((TLz_InsertStmt)a.yyval.yyTLz_Node)._ndFuncTable = ((TLzinsert_rest)(a.yyv[a.yysp-1-1].yyTLz_Node))._ndFuncTable; ((TLz_InsertStmt)a.yyval.yyTLz_Node)._ndRecordName = ((TLzinsert_rest)(a.yyv[a.yysp-1-1].yyTLz_Node))._ndRecordName; ((TLz_InsertStmt)a.yyval.yyTLz_Node).returningClause = a.yyv[a.yysp-0-1].yyTLz_Node; ((TLz_InsertStmt)a.yyval.yyTLz_Node).@alias = null; a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-4-1].yyTSourceToken); a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-3-1].yyTSourceToken);
    }
      break;
		}
	}
		/// <summary>
		/// Handles rules 203 to 206, the first insert_target forms.
		/// </summary>
		private static void egv([System.Runtime.InteropServices.In] TLzParserOracleSql  Self,[System.Runtime.InteropServices.In] ref ea a, int 			yyruleno)
		{
	switch(yyruleno){//egv
case 203://insert_target
    {
         // Plain table name with no alias and no column list.
         a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_TableRef.Meta.Instance,true); ((TLz_TableRef)a.yyval.yyTLz_Node).name = a.yyv[a.yysp-0-1].yyTLz_Attr;
    }
      break;
case 204://insert_target
    {
         // The name is followed by a parenthesised column list. The list and both parenthesis
         // tokens are kept in their own fields, and _haswith and _IsFunction are set to false.
         a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_TableRef.Meta.Instance,true); ((TLz_TableRef)a.yyval.yyTLz_Node).name = a.yyv[a.yysp-3-1].yyTLz_Attr; ((TLz_TableRef)a.yyval.yyTLz_Node)._stInsertLparen = a.yyv[a.yysp-2-1].yyTSourceToken; ((TLz_TableRef)a.yyval.yyTLz_Node)._stInsertRparen = a.yyv[a.yysp-0-1].yyTSourceToken; ((TLz_TableRef)a.yyval.yyTLz_Node)._lstInsertColumns = a.yyv[a.yysp-1-1].yyTLz_list; ((TLz_TableRef)a.yyval.yyTLz_Node)._haswith = false; ((TLz_TableRef)a.yyval.yyTLz_Node)._IsFunction = false;
    }
      break;
case 205://insert_target
    {
         // The name here comes from the node slot rather than the attribute slot, so name receives
         // a general node.
         a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_TableRef.Meta.Instance,true); ((TLz_TableRef)a.yyval.yyTLz_Node).name = a.yyv[a.yysp-0-1].yyTLz_Node;
    }
      break;
case 206://insert_target
    {
         // The name is at k 1 and the alias at k 0. The as cast yields null instead of throwing if
         // that entry is not a TLz_AliasClause.
         a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_TableRef.Meta.Instance,true); ((TLz_TableRef)a.yyval.yyTLz_Node).name = a.yyv[a.yysp-1-1].yyTLz_Attr; ((TLz_TableRef)a.yyval.yyTLz_Node)._newalias = a.yyv[a.yysp-0-1].yyTLz_Node as TLz_AliasClause;
    }
      break;
		}
	}
		/// <summary>
		/// Handles rules 207 to 209: the remaining insert_target forms and the first insert_rest
		/// form.
		/// </summary>
		private static void egw([System.Runtime.InteropServices.In] TLzParserOracleSql  Self,[System.Runtime.InteropServices.In] ref ea a, int 			yyruleno)
		{
	switch(yyruleno){//egw
case 207://insert_target
    {
         // Combines rules 206 and 204: the name at k 4, the alias at k 3, parentheses at k 2 and
         // 0, and the column list at k 1.
         a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_TableRef.Meta.Instance,true); ((TLz_TableRef)a.yyval.yyTLz_Node).name = a.yyv[a.yysp-4-1].yyTLz_Attr; ((TLz_TableRef)a.yyval.yyTLz_Node)._newalias = a.yyv[a.yysp-3-1].yyTLz_Node as TLz_AliasClause; ((TLz_TableRef)a.yyval.yyTLz_Node)._stInsertLparen = a.yyv[a.yysp-2-1].yyTSourceToken; ((TLz_TableRef)a.yyval.yyTLz_Node)._stInsertRparen = a.yyv[a.yysp-0-1].yyTSourceToken; ((TLz_TableRef)a.yyval.yyTLz_Node)._lstInsertColumns = a.yyv[a.yysp-1-1].yyTLz_list; ((TLz_TableRef)a.yyval.yyTLz_Node)._haswith = false; ((TLz_TableRef)a.yyval.yyTLz_Node)._IsFunction = false;
    }
      break;
case 208://insert_target
    {
         // Node-slot name as in rule 205, plus an alias.
         a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_TableRef.Meta.Instance,true); ((TLz_TableRef)a.yyval.yyTLz_Node).name = a.yyv[a.yysp-1-1].yyTLz_Node; ((TLz_TableRef)a.yyval.yyTLz_Node)._newalias = a.yyv[a.yysp-0-1].yyTLz_Node as TLz_AliasClause;
    }
      break;
case 209://insert_rest
    {
         // Value list form: the list at k 1 becomes targetList, columnList and selectStmt are set
         // to null, and the tokens at k 3, 2 and 0 go into RawTokens.
         a.yyval.yyTLz_Node = Self.yaccmakenode(TLzinsert_rest._TLzVtblPtr.Instance,true) as TLzinsert_rest; ((TLzinsert_rest)a.yyval.yyTLz_Node).targetList = a.yyv[a.yysp-1-1].yyTLz_list; ((TLzinsert_rest)a.yyval.yyTLz_Node).columnList = null; ((TLzinsert_rest)a.yyval.yyTLz_Node).selectStmt = null; a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-3-1].yyTSourceToken); a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-2-1].yyTSourceToken); a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-0-1].yyTSourceToken);
    }
      break;
		}
	}
		/// <summary>
		/// Handles rules 210 to 214: the remaining insert_rest forms and the insert column list.
		/// </summary>
		private static void egx([System.Runtime.InteropServices.In] TLzParserOracleSql  Self,[System.Runtime.InteropServices.In] ref ea a, int 			yyruleno)
		{
	switch(yyruleno){//egx
case 210://insert_rest
    {
         // Query form: only selectStmt is filled, from k 0.
         a.yyval.yyTLz_Node = Self.yaccmakenode(TLzinsert_rest._TLzVtblPtr.Instance,true) as TLzinsert_rest; ((TLzinsert_rest)a.yyval.yyTLz_Node).targetList = null; ((TLzinsert_rest)a.yyval.yyTLz_Node).columnList = null; ((TLzinsert_rest)a.yyval.yyTLz_Node).selectStmt = a.yyv[a.yysp-0-1].yyTLz_Node;
    }
      break;
case 211://insert_rest
    {
         // The token at k 1 goes to _stValues and the node at k 0 to _ndFuncTable. targetList,
         // columnList and selectStmt are not assigned here.
         a.yyval.yyTLz_Node = Self.yaccmakenode(TLzinsert_rest._TLzVtblPtr.Instance,true) as TLzinsert_rest; ((TLzinsert_rest)a.yyval.yyTLz_Node)._stValues = a.yyv[a.yysp-1-1].yyTSourceToken; ((TLzinsert_rest)a.yyval.yyTLz_Node)._ndFuncTable = a.yyv[a.yysp-0-1].yyTLz_Node;
    }
      break;
case 212://insert_rest
    {
         // Same as rule 211, except the name at k 0 is stored in _ndRecordName.
         a.yyval.yyTLz_Node = Self.yaccmakenode(TLzinsert_rest._TLzVtblPtr.Instance,true) as TLzinsert_rest; ((TLzinsert_rest)a.yyval.yyTLz_Node)._stValues = a.yyv[a.yysp-1-1].yyTSourceToken; ((TLzinsert_rest)a.yyval.yyTLz_Node)._ndRecordName = a.yyv[a.yysp-0-1].yyTLz_Attr;
    }
      break;
case 213://insert_column_list
    {
         // Appends a column with its separator as TokenBefore; rule 214 starts the list. For "a,
         // b, c", 214 builds [a], then 213 runs twice.
         a.yyval.yyTLz_list = Self.yacclappend(a.yyv[a.yysp-2-1].yyTLz_list,a.yyv[a.yysp-0-1].yyTLz_Attr,true); a.yyv[a.yysp-0-1].yyTLz_Attr.TokenBefore = a.yyv[a.yysp-1-1].yyTSourceToken;
    }
      break;
case 214://insert_column_list
    {
         a.yyval.yyTLz_list = Self.yaccmakeList1(a.yyv[a.yysp-0-1].yyTLz_Attr,true);
    }
      break;
		}
	}
		/// <summary>
		/// Handles rules 215 to 219: the optional conflict list, the UPDATE statement and the SET
		/// list.
		/// </summary>
		private static void egy([System.Runtime.InteropServices.In] TLzParserOracleSql  Self,[System.Runtime.InteropServices.In] ref ea a, int 			yyruleno)
		{
	switch(yyruleno){//egy
case 215://opt_on_conflict
    {
         // The list at k 1 goes to list1, and the two tokens around it go into RawTokens.
         a.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf,true) as TLz_DummyNode; a.yyval.yyTLz_DummyNode.list1 = a.yyv[a.yysp-1-1].yyTLz_list; a.yyval.yyTLz_DummyNode.RawTokens.Add(a.yyv[a.yysp-2-1].yyTSourceToken); a.yyval.yyTLz_DummyNode.RawTokens.Add(a.yyv[a.yysp-0-1].yyTSourceToken);
    }
      break;
case 216://opt_on_conflict
    {
         // Absent form: list1 is set to null so that readers can test for it.
         a.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf,true) as TLz_DummyNode; a.yyval.yyTLz_DummyNode.list1 = null;
    }
      break;
case 217://UpdateStmt
    {
         // The table is at k 4 and the SET list at k 2. The where node at k 1 must be non-null
         // (rule 200 supplies it when WHERE is absent); its node1 becomes whereClause and the node
         // itself is kept in _whereClauseNode. The tokens at k 5 and 3 go into RawTokens.
         a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_UpdateStmt.MetaClass.Instance,true); ((TLz_UpdateStmt)a.yyval.yyTLz_Node)._tableref = a.yyv[a.yysp-4-1].yyTLz_Node; ((TLz_UpdateStmt)a.yyval.yyTLz_Node).targetList = a.yyv[a.yysp-2-1].yyTLz_list; ((TLz_UpdateStmt)a.yyval.yyTLz_Node).whereClause = a.yyv[a.yysp-1-1].yyTLz_DummyNode.node1; ((TLz_UpdateStmt)a.yyval.yyTLz_Node)._whereClauseNode = a.yyv[a.yysp-1-1].yyTLz_DummyNode; ((TLz_UpdateStmt)a.yyval.yyTLz_Node).returningClause = a.yyv[a.yysp-0-1].yyTLz_Node; a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-5-1].yyTSourceToken); a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-3-1].yyTSourceToken);
    }
      break;
case 218://set_target_list
    {
         // Assigns the k 0 entry to a.yyval as a whole rather than through one typed slot, so the
         // result is whatever that single symbol produced.
         a.yyval = a.yyv[a.yysp-0-1];
    }
      break;
case 219://set_target_list
    {
         // Appends a set_target to the list with its separator as TokenBefore.
         a.yyval.yyTLz_list = Self.yacclappend(a.yyv[a.yysp-2-1].yyTLz_list,a.yyv[a.yysp-0-1].yyTLz_Node,true); a.yyv[a.yysp-0-1].yyTLz_Node.TokenBefore = a.yyv[a.yysp-1-1].yyTSourceToken;
    }
      break;
		}
	}
		/// <summary>
		/// Handles rules 220 to 224: the single-item SET list, the set_target forms and the DELETE
		/// statement.
		/// </summary>
		private static void egz([System.Runtime.InteropServices.In] TLzParserOracleSql  Self,[System.Runtime.InteropServices.In] ref ea a, int 			yyruleno)
		{
	switch(yyruleno){//egz
case 220://set_target_list
    {
         // Starts the SET list with one element, which rule 219 then extends.
         a.yyval.yyTLz_list = Self.yaccmakeList1(a.yyv[a.yysp-0-1].yyTLz_Node,true);
    }
      break;
case 221://set_target
    {
         // The column at k 2 and the value at k 0 are joined by the operator token at k 1 into an
         // Expr_Assign node. That token is also added to RawTokens.
         a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Assign,a.yyv[a.yysp-1-1].yyTSourceToken,a.yyv[a.yysp-2-1].yyTLz_Attr ,a.yyv[a.yysp-0-1].yyTLz_Node); a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-1-1].yyTSourceToken);
    }
      break;
case 222://set_target
    {
         // The target at k 3 is wrapped in an Expr_Parenthesis node that carries the parenthesis
         // tokens at k 4 and 2. It is then compared, using the operator at k 1, against the k 0
         // query wrapped as Expr_subquery; the cast assumes yaccmakeA_Expr returns a
         // TLzCustomExpression.
         Self.temp_node = Self.yaccmakeA_Expr(TLzOpType.Expr_Parenthesis,null,a.yyv[a.yysp-3-1].yyTLz_Node,null); ((TLzCustomExpression)Self.temp_node)._stLparen = a.yyv[a.yysp-4-1].yyTSourceToken; ((TLzCustomExpression)Self.temp_node)._stRparen = a.yyv[a.yysp-2-1].yyTSourceToken; a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Comparison, a.yyv[a.yysp-1-1].yyTSourceToken,Self.temp_node, Self.yaccmakeA_Expr(TLzOpType.Expr_subquery,null,a.yyv[a.yysp-0-1].yyTLz_Node,null));
    }
      break;
case 223://set_target
    {
         // Same as rule 222, but the parenthesised part at k 3 is a list rather than a single
         // node.
         Self.temp_node = Self.yaccmakeA_Expr(TLzOpType.Expr_Parenthesis,null,a.yyv[a.yysp-3-1].yyTLz_list,null); ((TLzCustomExpression)Self.temp_node)._stLparen = a.yyv[a.yysp-4-1].yyTSourceToken; ((TLzCustomExpression)Self.temp_node)._stRparen = a.yyv[a.yysp-2-1].yyTSourceToken; a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Comparison, a.yyv[a.yysp-1-1].yyTSourceToken,Self.temp_node, Self.yaccmakeA_Expr(TLzOpType.Expr_subquery,null,a.yyv[a.yysp-0-1].yyTLz_Node,null));
    }
      break;
case 224://DeleteStmt
    {
         // The DELETE and FROM tokens (k 4 and 3) are kept in _stDelete and _stFrom rather than in
         // RawTokens, and ignorefrom is set to false. The where node at k 1 must be non-null, as
         // in rule 217.
         a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DeleteStmt.MetaClass.Instance,true); ((TLz_DeleteStmt)a.yyval.yyTLz_Node).@alias = null; ((TLz_DeleteStmt)a.yyval.yyTLz_Node)._tableref = a.yyv[a.yysp-2-1].yyTLz_Node; ((TLz_DeleteStmt)a.yyval.yyTLz_Node).whereClause = a.yyv[a.yysp-1-1].yyTLz_DummyNode.node1; ((TLz_DeleteStmt)a.yyval.yyTLz_Node)._whereClauseNode = a.yyv[a.yysp-1-1].yyTLz_DummyNode; ((TLz_DeleteStmt)a.yyval.yyTLz_Node).returningClause = a.yyv[a.yysp-0-1].yyTLz_Node; ((TLz_DeleteStmt)a.yyval.yyTLz_Node).ignorefrom = false; ((TLz_DeleteStmt)a.yyval.yyTLz_Node)._stDelete = a.yyv[a.yysp-4-1].yyTSourceToken; ((TLz_DeleteStmt)a.yyval.yyTLz_Node)._stFrom = a.yyv[a.yysp-3-1].yyTSourceToken;
    }
      break;
		}
	}
	}
}
