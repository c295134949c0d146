/*
 * Builds parse-tree nodes for grammar rules 120 to 175 of TLzParserMsaccessSql, mostly of types
 * TLz_TableRef, TLzinsert_rest, TLz_UpdateStmt, TLz_DeleteStmt, TLz_CreateTableStmt, TLzColumnDef,
 * TLzConstraint and _TMssqlDropTable. Each private static method switches on the rule number,
 * reads the rule's symbols from a.yyv relative to a.yysp, and builds or reuses a value with
 * Self.yaccmakenode, yaccmakeA_Expr, yaccmakeList1 or yacclappend, leaving the result in a.yyval.
 * Small rules hand their results up the stack to larger ones. TLz_DummyNode wrappers, like those
 * made in rules 128, 129 and 143 to 145, carry a list, a node or a number to rules such as 130 and
 * 140 to 142. Rules 135 to 137 keep their parenthesis nodes in the parser fields temp_node,
 * tmpnode and tmpnode2, and each such reduction overwrites them.
 */
namespace gudusoft.gsqlparser
{
    internal partial class TLzParserMsaccessSql // : TLzCustomParser
    {
        // 120:
        private static void dat(TLzParserMsaccessSql Self, ref ds a, int yyruleno)
        {
            // Index rule used throughout: a.yyv[a.yysp - k - 1] is the k-th symbol counted back
            // from the rule's last symbol, so k = 0 is the last one. Rule 120 has four symbols:
            // the name at k = 3 reads a.yyv[a.yysp - 4] and the closing token at k = 0 reads
            // a.yyv[a.yysp - 1]. Each case replaces a.yyval with a node from Self.yaccmakenode and
            // fills its fields through repeated casts.
            switch (yyruleno)
            {
                // Four symbols: name (k = 3), opening token (k = 2), column list (k = 1), closing
                // token (k = 0). Unlike rules 121 to 123, no alias is set, and the two tokens go
                // into _stInsertLparen and _stInsertRparen.
                case 120:
                    a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_TableRef.Meta.Instance,true);
                    (a.yyval.yyTLz_Node as TLz_TableRef).name = a.yyv[a.yysp - 3 - 1].yyTLz_Node;
                    (a.yyval.yyTLz_Node as TLz_TableRef)._lstInsertColumns = a.yyv[a.yysp - 1 - 1].yyTLz_list;
                    (a.yyval.yyTLz_Node as TLz_TableRef)._haswith = false;
                    (a.yyval.yyTLz_Node as TLz_TableRef)._IsFunction = false;
                    (a.yyval.yyTLz_Node as TLz_TableRef)._stInsertLparen = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
                    (a.yyval.yyTLz_Node as TLz_TableRef)._stInsertRparen = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                    break;
            
                // 121:
                case 121:
                    // Two symbols, name then alias. Only name and _newalias are assigned here;
                    // _lstInsertColumns, _haswith, _IsFunction and the paren tokens are not
                    // touched.
                    a.yyval.yyTLz_Node = (Self.yaccmakenode(TLz_TableRef.Meta.Instance, true) as TLz_TableRef);
                    (a.yyval.yyTLz_Node as TLz_TableRef).name = a.yyv[a.yysp - 1 - 1].yyTLz_Node;
                    (a.yyval.yyTLz_Node as TLz_TableRef)._newalias = ((a.yyv[a.yysp - 0 - 1].yyTLz_Node as TLz_AliasClause));
                    break;
            
                // 122:
                case 122:
                    // Four symbols like rule 120, but the alias takes k = 2, so the two tokens sit
                    // at k = 1 and k = 0 with nothing between them, and _lstInsertColumns is set
                    // to null.
                    a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_TableRef.Meta.Instance,true);
                    (a.yyval.yyTLz_Node as TLz_TableRef).name = a.yyv[a.yysp - 3 - 1].yyTLz_Node;
                    (a.yyval.yyTLz_Node as TLz_TableRef)._newalias = ((a.yyv[a.yysp - 2 - 1].yyTLz_Node as TLz_AliasClause));
                    (a.yyval.yyTLz_Node as TLz_TableRef)._lstInsertColumns = null;
                    (a.yyval.yyTLz_Node as TLz_TableRef)._haswith = false;
                    (a.yyval.yyTLz_Node as TLz_TableRef)._IsFunction = false;
                    (a.yyval.yyTLz_Node as TLz_TableRef)._stInsertLparen = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
                    (a.yyval.yyTLz_Node as TLz_TableRef)._stInsertRparen = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                    break;
            
            }
            }
        
        // 123:
        private static void dau(TLzParserMsaccessSql Self, ref ds a, int yyruleno)
        {
            // Rules 123 to 125. Rule 124 fills targetList and rule 125 fills selectStmt, and each
            // sets the other to null; columnList is null in both.
            switch (yyruleno)
            {
                // Compared with rule 120, every index moves up by one because the alias occupies k
                // = 3.
                case 123:
                    // This form has five symbols: name, alias, '(' , list, ')'. Like the other
                    // forms here, it sets _IsFunction to false.
                    a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_TableRef.Meta.Instance,true);
                    (a.yyval.yyTLz_Node as TLz_TableRef).name = a.yyv[a.yysp - 4 - 1].yyTLz_Node;
                    (a.yyval.yyTLz_Node as TLz_TableRef)._newalias = ((a.yyv[a.yysp - 3 - 1].yyTLz_Node as TLz_AliasClause));
                    (a.yyval.yyTLz_Node as TLz_TableRef)._lstInsertColumns = a.yyv[a.yysp - 1 - 1].yyTLz_list;
                    (a.yyval.yyTLz_Node as TLz_TableRef)._haswith = false;
                    (a.yyval.yyTLz_Node as TLz_TableRef)._IsFunction = false;
                    (a.yyval.yyTLz_Node as TLz_TableRef)._stInsertLparen = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
                    (a.yyval.yyTLz_Node as TLz_TableRef)._stInsertRparen = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                    break;
            
                // 124:
                case 124:
                    // Four symbols with the target list at k = 1. The tokens at k = 3, k = 2 and k
                    // = 0 are recorded only in RawTokens, in that order.
                    a.yyval.yyTLz_Node = (Self.yaccmakenode(TLzinsert_rest._TLzVtblPtr.Instance,true) as TLzinsert_rest);
                    (a.yyval.yyTLz_Node as TLzinsert_rest).targetList = a.yyv[a.yysp - 1 - 1].yyTLz_list;
                    (a.yyval.yyTLz_Node as TLzinsert_rest).columnList = null;
                    (a.yyval.yyTLz_Node as TLzinsert_rest).selectStmt = null;
                    a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 3 - 1].yyTSourceToken);
                    a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 2 - 1].yyTSourceToken);
                    a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 0 - 1].yyTSourceToken);
                    break;
            
                // 125:
                case 125:
                    // One symbol: the node at k = 0 becomes selectStmt, and no raw tokens are
                    // added.
                    a.yyval.yyTLz_Node = (Self.yaccmakenode(TLzinsert_rest._TLzVtblPtr.Instance,true) as TLzinsert_rest);
                    (a.yyval.yyTLz_Node as TLzinsert_rest).targetList = null;
                    (a.yyval.yyTLz_Node as TLzinsert_rest).columnList = null;
                    (a.yyval.yyTLz_Node as TLzinsert_rest).selectStmt = a.yyv[a.yysp - 0 - 1].yyTLz_Node;
                    break;
            
            }
            }
        
        // 126:
        private static void dav(TLzParserMsaccessSql Self, ref ds a, int yyruleno)
        {
            switch (yyruleno)
            {
                case 126:
                    // Left-recursive list step with three symbols: existing list (k = 2),
                    // separator token (k = 1), new element (k = 0). The list that yacclappend
                    // returns becomes yyval. If rule 127 first reduces with a, two later
                    // reductions of this rule append b and then c.
                    a.yyval.yyTLz_list = Self.yacclappend(a.yyv[a.yysp - 2 - 1].yyTLz_list,a.yyv[a.yysp - 0 - 1].yyTLz_Node,true)
                    ;
                    // The separator is stored on the appended element as TokenBefore, so each
                    // separator stays attached to the element that follows it.
                    a.yyv[a.yysp - 0 - 1].yyTLz_Node.TokenBefore = (a.yyv[a.yysp - 1 - 1].yyTSourceToken);
                    break;
            
                // 127:
                case 127:
                    // Starts a list from the single node at k = 0.
                    a.yyval.yyTLz_list = Self.yaccmakeList1(a.yyv[a.yysp - 0 - 1].yyTLz_Node,true);
                    break;
            
                // 128:
                case 128:
                    // Three symbols: the list at k = 1, between tokens at k = 2 and k = 0, is
                    // wrapped in a TLz_DummyNode. Its list1 carries the list to the enclosing
                    // rule, and its RawTokens keep both tokens.
                    a.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf,true) as TLz_DummyNode;
                    a.yyval.yyTLz_DummyNode.list1 = a.yyv[a.yysp - 1 - 1].yyTLz_list;
                    a.yyval.yyTLz_DummyNode.RawTokens.Add(a.yyv[a.yysp - 2 - 1].yyTSourceToken);
                    a.yyval.yyTLz_DummyNode.RawTokens.Add(a.yyv[a.yysp - 0 - 1].yyTSourceToken);
                    break;
            
                // 129:
                case 129:
                    // Empty alternative: the wrapper still exists but list1 is null. A rule that
                    // reads .list1 from it gets null, and the wrapper reference itself is never
                    // null.
                    a.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf,true) as TLz_DummyNode;
                    a.yyval.yyTLz_DummyNode.list1 = null;
                    break;
            
                // 130:
                case 130:
                    // Six symbols: token (k = 5), table refs (k = 4), token (k = 3), target list
                    // (k = 2), wrapper with list1 (k = 1), wrapper with node1 (k = 0). Both
                    // wrappers are dereferenced with no null check, so those slots must hold a
                    // TLz_DummyNode even when empty. Both the unwrapped value and the wrapper
                    // itself are stored.
                    a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_UpdateStmt.MetaClass.Instance,true);
                    (a.yyval.yyTLz_Node as TLz_UpdateStmt)._tablerefs = a.yyv[a.yysp - 4 - 1].yyTLz_list;
                    (a.yyval.yyTLz_Node as TLz_UpdateStmt).targetList = a.yyv[a.yysp - 2 - 1].yyTLz_list;
                    (a.yyval.yyTLz_Node as TLz_UpdateStmt)._fromlist = a.yyv[a.yysp - 1 - 1].yyTLz_DummyNode.list1;
                    (a.yyval.yyTLz_Node as TLz_UpdateStmt)._fromlistnode = a.yyv[a.yysp - 1 - 1].yyTLz_DummyNode;
                    (a.yyval.yyTLz_Node as TLz_UpdateStmt).whereClause = a.yyv[a.yysp - 0 - 1].yyTLz_DummyNode.node1;
                    (a.yyval.yyTLz_Node as TLz_UpdateStmt)._whereClauseNode = a.yyv[a.yysp - 0 - 1].yyTLz_DummyNode;
                    (a.yyval.yyTLz_Node as TLz_UpdateStmt).alias = null;
                    // Only the tokens at k = 5 and k = 3 go into RawTokens; alias is set to null.
                    a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 5 - 1].yyTSourceToken);
                    a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 3 - 1].yyTSourceToken);
                    break;
            
            }
            }
        
        // 131:
        private static void daw(TLzParserMsaccessSql Self, ref ds a, int yyruleno)
        {
            // Rules 131 to 135 cover another separated list, two assignment forms and one
            // comparison against a subquery.
            switch (yyruleno)
            {
                case 131:
                    // Same append step as rule 126: the separator at k = 1 becomes the new
                    // element's TokenBefore.
                    a.yyval.yyTLz_list = Self.yacclappend(a.yyv[a.yysp - 2 - 1].yyTLz_list,a.yyv[a.yysp - 0 - 1].yyTLz_Node,true)
                    ;
                    a.yyv[a.yysp - 0 - 1].yyTLz_Node.TokenBefore = (a.yyv[a.yysp - 1 - 1].yyTSourceToken);
                    break;
            
                // 132:
                case 132:
                    // Starts the list from the single node at k = 0.
                    a.yyval.yyTLz_list = Self.yaccmakeList1(a.yyv[a.yysp - 0 - 1].yyTLz_Node,true);
                    break;
            
                // 133:
                case 133:
                    // Three symbols: left node (k = 2), operator token (k = 1), right node (k =
                    // 0). The operator token goes to yaccmakeA_Expr and is also added to
                    // RawTokens.
                    a.yyval.yyTLz_Node = Self.yaccmakeA_Expr((TLzOpType.Expr_Assign), a.yyv[a.yysp - 1 - 1].yyTSourceToken, a.yyv[a.yysp - 2 - 1].yyTLz_Node, a.yyv[a.yysp - 0 - 1].yyTLz_Node);
                    a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 1 - 1].yyTSourceToken);
                    break;
            
                // 134:
                case 134:
                    // Same shape as rule 133, but the left side is a bare token at k = 2 that
                    // yaccmakeAttrExprFromColId turns into an expression, and no raw token is
                    // added.
                    a.yyval.yyTLz_Node = Self.yaccmakeA_Expr((TLzOpType.Expr_Assign), a.yyv[a.yysp - 1 - 1].yyTSourceToken
                    , Self.yaccmakeAttrExprFromColId(a.yyv[a.yysp - 2 - 1].yyTSourceToken), a.yyv[a.yysp - 0 - 1].yyTLz_Node);
                    break;
            
                // 135:
                case 135:
                    // Five symbols: opening token (k = 4), node (k = 3), closing token (k = 2),
                    // operator (k = 1), subquery node (k = 0). The parenthesis expression is built
                    // first in Self.temp_node, so its tokens are set before it becomes the left
                    // operand.
                    Self.temp_node = Self.yaccmakeA_Expr((TLzOpType.Expr_Parenthesis), null, a.yyv[a.yysp - 3 - 1].yyTLz_Node
                    , null);
                    (Self.temp_node as TLzCustomExpression)._stLparen = a.yyv[a.yysp - 4 - 1].yyTSourceToken;
                    (Self.temp_node as TLzCustomExpression)._stRparen = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
                    
                    // The right operand wraps the k = 0 node in an Expr_subquery expression with
                    // no operator token; the comparison operator comes from k = 1. Because
                    // temp_node is a parser field, it holds this reduction's parenthesis node
                    // until another rule overwrites it.
                    a.yyval.yyTLz_Node = Self.yaccmakeA_Expr((TLzOpType.Expr_Comparison), a.yyv[a.yysp - 1 - 1].yyTSourceToken
                    , Self.temp_node, Self.yaccmakeA_Expr((TLzOpType.Expr_subquery), null
                    , a.yyv[a.yysp - 0 - 1].yyTLz_Node, null));
                    break;
            
            }
            }
        
        // 136:
        private static void dax(ref ds a, TLzParserMsaccessSql Self, int yyruleno)
        {
            // The parameter order here is a, Self, yyruleno, unlike the Self-first methods around
            // it.
            switch (yyruleno)
            {
                case 136:
                    // Same five-symbol layout as rule 135, but k = 3 is read as yyTLz_list, so the
                    // parenthesis wraps a list instead of a single node.
                    Self.temp_node = Self.yaccmakeA_Expr((TLzOpType.Expr_Parenthesis), null, a.yyv[a.yysp - 3 - 1].yyTLz_list
                    , null);
                    (Self.temp_node as TLzCustomExpression)._stLparen = a.yyv[a.yysp - 4 - 1].yyTSourceToken;
                    (Self.temp_node as TLzCustomExpression)._stRparen = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
                    
                    a.yyval.yyTLz_Node = Self.yaccmakeA_Expr((TLzOpType.Expr_Comparison), a.yyv[a.yysp - 1 - 1].yyTSourceToken
                    , Self.temp_node, Self.yaccmakeA_Expr((TLzOpType.Expr_subquery), null
                    , a.yyv[a.yysp - 0 - 1].yyTLz_Node, null));
                    break;
            
                // 137:
                case 137:
                    // Seven symbols: opening token, list and closing token at k = 6, 5 and 4, the
                    // operator at k = 3, then opening token, list and closing token at k = 2, 1
                    // and 0. Each side becomes a parenthesis expression, in tmpnode and then
                    // tmpnode2.
                    Self.tmpnode = Self.yaccmakeA_Expr((TLzOpType.Expr_Parenthesis), null, a.yyv[a.yysp - 5 - 1].yyTLz_list
                    , null);
                    (Self.tmpnode as TLzCustomExpression)._stLparen = a.yyv[a.yysp - 6 - 1].yyTSourceToken;
                    (Self.tmpnode as TLzCustomExpression)._stRparen = a.yyv[a.yysp - 4 - 1].yyTSourceToken;
                    
                    Self.tmpnode2 = Self.yaccmakeA_Expr((TLzOpType.Expr_Parenthesis), null, a.yyv[a.yysp - 1 - 1].yyTLz_list
                    , null);
                    (Self.tmpnode2 as TLzCustomExpression)._stLparen = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
                    (Self.tmpnode2 as TLzCustomExpression)._stRparen = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                    
                    // Both parser fields are passed as operands, so both must be built before this
                    // call. The operator token at k = 3 is not added to RawTokens.
                    a.yyval.yyTLz_Node = Self.yaccmakeA_Expr((TLzOpType.Expr_Comparison), a.yyv[a.yysp - 3 - 1].yyTSourceToken
                    , Self.tmpnode, Self.tmpnode2);
                    break;
            
                // 138:
                case 138:
                    // Four symbols: the first token (k = 3) goes to _stDelete, the second (k = 2)
                    // to _stFrom, then the table ref (k = 1) and a wrapper (k = 0) whose node1
                    // becomes whereClause. _lstTargetList is not assigned in this form.
                    a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DeleteStmt.MetaClass.Instance,true);
                    (a.yyval.yyTLz_Node as TLz_DeleteStmt).alias = null;
                    (a.yyval.yyTLz_Node as TLz_DeleteStmt)._tableref = a.yyv[a.yysp - 1 - 1].yyTLz_Node;
                    (a.yyval.yyTLz_Node as TLz_DeleteStmt).whereClause = a.yyv[a.yysp - 0 - 1].yyTLz_DummyNode.node1;
                    (a.yyval.yyTLz_Node as TLz_DeleteStmt)._whereClauseNode = a.yyv[a.yysp - 0 - 1].yyTLz_DummyNode;
                    (a.yyval.yyTLz_Node as TLz_DeleteStmt).ignorefrom = false;
                    (a.yyval.yyTLz_Node as TLz_DeleteStmt)._stDelete = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
                    (a.yyval.yyTLz_Node as TLz_DeleteStmt)._stFrom = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
                    break;
            
            }
            }
        
        // 139:
        private static void daz(TLzParserMsaccessSql Self, ref ds a, int yyruleno)
        {
            switch (yyruleno)
            {
                case 139:
                    // Five symbols: like rule 138, but a target list at k = 3 sits between the two
                    // tokens, so _stDelete moves to k = 4.
                    a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DeleteStmt.MetaClass.Instance,true);
                    (a.yyval.yyTLz_Node as TLz_DeleteStmt).alias = null;
                    (a.yyval.yyTLz_Node as TLz_DeleteStmt)._lstTargetList = a.yyv[a.yysp - 3 - 1].yyTLz_list;
                    (a.yyval.yyTLz_Node as TLz_DeleteStmt)._tableref = a.yyv[a.yysp - 1 - 1].yyTLz_Node;
                    (a.yyval.yyTLz_Node as TLz_DeleteStmt).whereClause = a.yyv[a.yysp - 0 - 1].yyTLz_DummyNode.node1;
                    (a.yyval.yyTLz_Node as TLz_DeleteStmt)._whereClauseNode = a.yyv[a.yysp - 0 - 1].yyTLz_DummyNode;
                    (a.yyval.yyTLz_Node as TLz_DeleteStmt).ignorefrom = false;
                    (a.yyval.yyTLz_Node as TLz_DeleteStmt)._stDelete = a.yyv[a.yysp - 4 - 1].yyTSourceToken;
                    (a.yyval.yyTLz_Node as TLz_DeleteStmt)._stFrom = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
                    break;
            
                // 140:
                case 140:
                    // Seven symbols: tokens at k = 6, 4, 2 and 0, number wrapper at k = 5, name at
                    // k = 3, element list at k = 1. The wrapper's int1 is narrowed to byte and
                    // cast to TlzTempTableType, so int1 = 2 becomes the enum value numbered 2. If
                    // the name is not a TLz_Attr, the as cast leaves q_name null.
                    a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_CreateTableStmt.MetaClass.Instance,true);
                    (a.yyval.yyTLz_Node as TLz_CreateTableStmt).TempTableType = (TlzTempTableType)((byte)(a.yyv[a.yysp - 5 - 1].yyTLz_DummyNode.int1
                    ));
                    (a.yyval.yyTLz_Node as TLz_CreateTableStmt)._temptable = a.yyv[a.yysp - 5 - 1].yyTLz_DummyNode;
                    (a.yyval.yyTLz_Node as TLz_CreateTableStmt).q_name = (a.yyv[a.yysp - 3 - 1].yyTLz_Node as TLz_Attr);
                    (a.yyval.yyTLz_Node as TLz_CreateTableStmt).name_list = null;
                    (a.yyval.yyTLz_Node as TLz_CreateTableStmt).element_list = a.yyv[a.yysp - 1 - 1].yyTLz_list;
                    (a.yyval.yyTLz_Node as TLz_CreateTableStmt).RawSelectStmt = null;
                    // The four tokens go into RawTokens in source order, starting with k = 6.
                    a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 6 - 1].yyTSourceToken);
                    a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 4 - 1].yyTSourceToken);
                    a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 2 - 1].yyTSourceToken);
                    a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 0 - 1].yyTSourceToken);
                    break;
            
                // 141:
                case 141:
                    // Six symbols, ending in a token at k = 1 and a node at k = 0. element_list
                    // stays null and the node at k = 0 becomes RawSelectStmt; the k = 1 token goes
                    // to _astoken, not RawTokens.
                    a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_CreateTableStmt.MetaClass.Instance,true);
                    (a.yyval.yyTLz_Node as TLz_CreateTableStmt)._temptable = a.yyv[a.yysp - 4 - 1].yyTLz_DummyNode;
                    (a.yyval.yyTLz_Node as TLz_CreateTableStmt).TempTableType = (TlzTempTableType)((byte)(a.yyv[a.yysp - 4 - 1].yyTLz_DummyNode.int1
                    ));
                    (a.yyval.yyTLz_Node as TLz_CreateTableStmt).q_name = (a.yyv[a.yysp - 2 - 1].yyTLz_Node as TLz_Attr);
                    (a.yyval.yyTLz_Node as TLz_CreateTableStmt).name_list = null;
                    (a.yyval.yyTLz_Node as TLz_CreateTableStmt).element_list = null;
                    (a.yyval.yyTLz_Node as TLz_CreateTableStmt).RawSelectStmt = a.yyv[a.yysp - 0 - 1].yyTLz_Node;
                    // Only the tokens at k = 5 and k = 3 go into RawTokens.
                    a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 5 - 1].yyTSourceToken);
                    a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 3 - 1].yyTSourceToken);
                    (a.yyval.yyTLz_Node as TLz_CreateTableStmt)._astoken = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
                    break;
            
            }
            }
        
        // 142:
        private static void dba(TLzParserMsaccessSql Self, ref ds a, int yyruleno)
        {
            switch (yyruleno)
            {
                case 142:
                    // Nine symbols: tokens at k = 8, 6, 4 and 2, wrapper at k = 7, name at k = 5,
                    // name list at k = 3, a token at k = 1 kept in _astoken, and the node at k =
                    // 0. Both name_list and RawSelectStmt are set, and element_list is null.
                    a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_CreateTableStmt.MetaClass.Instance,true);
                    (a.yyval.yyTLz_Node as TLz_CreateTableStmt).TempTableType = (TlzTempTableType)((byte)(a.yyv[a.yysp - 7 - 1].yyTLz_DummyNode.int1
                    ));
                    (a.yyval.yyTLz_Node as TLz_CreateTableStmt)._temptable = a.yyv[a.yysp - 7 - 1].yyTLz_DummyNode;
                    (a.yyval.yyTLz_Node as TLz_CreateTableStmt).q_name = (a.yyv[a.yysp - 5 - 1].yyTLz_Node as TLz_Attr);
                    (a.yyval.yyTLz_Node as TLz_CreateTableStmt).name_list = a.yyv[a.yysp - 3 - 1].yyTLz_list;
                    (a.yyval.yyTLz_Node as TLz_CreateTableStmt).element_list = null;
                    (a.yyval.yyTLz_Node as TLz_CreateTableStmt).RawSelectStmt = a.yyv[a.yysp - 0 - 1].yyTLz_Node;
                    a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 8 - 1].yyTSourceToken);
                    a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 6 - 1].yyTSourceToken);
                    a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 4 - 1].yyTSourceToken);
                    a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 2 - 1].yyTSourceToken);
                    (a.yyval.yyTLz_Node as TLz_CreateTableStmt)._astoken = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
                    break;
            
                // 143:
                case 143:
                    // Rules 143 and 144 build a one-symbol number wrapper. They set int1 to 1 and
                    // 2, and token1 holds the symbol's token.
                    a.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf,true) as TLz_DummyNode;
                    a.yyval.yyTLz_DummyNode.int1 = 1;
                    a.yyval.yyTLz_DummyNode.token1 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                    break;
            
                // 144:
                case 144:
                    a.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf,true) as TLz_DummyNode;
                    a.yyval.yyTLz_DummyNode.int1 = 2;
                    a.yyval.yyTLz_DummyNode.token1 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                    break;
            
            }
            }
        
        // 145:
        private static void dbb(TLzParserMsaccessSql Self, ref ds a, int yyruleno)
        {
            switch (yyruleno)
            {
                case 145:
                    // Reads no symbol: int1 is 0, which rules 140 to 142 cast to the
                    // TlzTempTableType value numbered 0, and token1 is left unassigned.
                    a.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf,true) as TLz_DummyNode;
                    a.yyval.yyTLz_DummyNode.int1 = 0;
                    break;
            
                // 146:
                case 146:
                    // Separator-list step as in rule 126.
                    a.yyval.yyTLz_list = Self.yacclappend(a.yyv[a.yysp - 2 - 1].yyTLz_list,a.yyv[a.yysp - 0 - 1].yyTLz_Node,true)
                    ;
                    a.yyv[a.yysp - 0 - 1].yyTLz_Node.TokenBefore = (a.yyv[a.yysp - 1 - 1].yyTSourceToken);
                    break;
            
                // 147:
                case 147:
                    a.yyval.yyTLz_list = Self.yaccmakeList1(a.yyv[a.yysp - 0 - 1].yyTLz_Node,true);
                    break;
            
                // 148:
                case 148:
                    // Pass-through: the single child node becomes the rule's value, and no new
                    // node is made.
                    a.yyval.yyTLz_Node = a.yyv[a.yysp - 0 - 1].yyTLz_Node;
                    break;
            
                // 149:
                case 149:
                    a.yyval.yyTLz_Node = a.yyv[a.yysp - 0 - 1].yyTLz_Node;
                    break;
            
                // 150:
                case 150:
                    // Three symbols: name token (k = 2), type (k = 1), constraint list (k = 0).
                    // The name token is also added to RawTokens.
                    a.yyval.yyTLz_Node = Self.yaccmakenode(TLzColumnDef.MetaClass.Instance,true);
                    (a.yyval.yyTLz_Node as TLzColumnDef).ColumnName = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
                    (a.yyval.yyTLz_Node as TLzColumnDef).ColumnType = a.yyv[a.yysp - 1 - 1].yyTLz_TypeName;
                    (a.yyval.yyTLz_Node as TLzColumnDef).RawColumnConstraintList = a.yyv[a.yysp - 0 - 1].yyTLz_list;
                    a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 2 - 1].yyTSourceToken);
                    break;
            
            }
            }
        
        // 151:
        private static void dbc(TLzParserMsaccessSql Self, ref ds a, int yyruleno)
        {
            switch (yyruleno)
            {
                case 151:
                    // Two symbols with no constraint list, so RawColumnConstraintList is null;
                    // otherwise the same as rule 150.
                    a.yyval.yyTLz_Node = Self.yaccmakenode(TLzColumnDef.MetaClass.Instance,true);
                    (a.yyval.yyTLz_Node as TLzColumnDef).ColumnName = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
                    (a.yyval.yyTLz_Node as TLzColumnDef).ColumnType = a.yyv[a.yysp - 0 - 1].yyTLz_TypeName;
                    (a.yyval.yyTLz_Node as TLzColumnDef).RawColumnConstraintList = null;
                    a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 1 - 1].yyTSourceToken);
                    break;
            
                // 152:
                case 152:
                    // Two symbols with no separator between the list (k = 1) and the element (k =
                    // 0), so no TokenBefore is set, unlike rule 146.
                    a.yyval.yyTLz_list = Self.yacclappend(a.yyv[a.yysp - 1 - 1].yyTLz_list,a.yyv[a.yysp - 0 - 1].yyTLz_Node,true)
                    ;
                    break;
            
                // 153:
                case 153:
                    a.yyval.yyTLz_list = Self.yaccmakeList1(a.yyv[a.yysp - 0 - 1].yyTLz_Node,true);
                    break;
            
                // 155:
                case 155:
                    // Copies the single symbol's whole slot into yyval, so whichever yy field that
                    // symbol used is carried up unchanged.
                    a.yyval = a.yyv[a.yysp - 0 - 1];
                    break;
            
                // 156:
                case 156:
                    a.yyval = a.yyv[a.yysp - 0 - 1];
                    break;
            
                // 157:
                case 157:
                    // Empty alternative: rules that read this optional token get null.
                    a.yyval.yyTSourceToken = null;
                    break;
            
            }
            }
        
        // 158:
        private static void dbd(ref ds a, int yyruleno)
        {
            // Takes no parser argument, since both of its rules only copy the single symbol's slot
            // into yyval.
            switch (yyruleno)
            {
                case 158:
                    a.yyval = a.yyv[a.yysp - 0 - 1];
                    break;
            
                // 159:
                case 159:
                    a.yyval = a.yyv[a.yysp - 0 - 1];
                    break;
            
            }
            }
        
        // 166:
        private static void dbe(TLzParserMsaccessSql Self, ref ds a, int yyruleno)
        {
            switch (yyruleno)
            {
                case 166:
                    // Starts the list that rule 167 extends, with the separator stored on each
                    // later element.
                    a.yyval.yyTLz_list = Self.yaccmakeList1(a.yyv[a.yysp - 0 - 1].yyTLz_Node,true);
                    break;
            
                // 167:
                case 167:
                    a.yyval.yyTLz_list = Self.yacclappend(a.yyv[a.yysp - 2 - 1].yyTLz_list,a.yyv[a.yysp - 0 - 1].yyTLz_Node,true)
                    ;
                    a.yyv[a.yysp - 0 - 1].yyTLz_Node.TokenBefore = (a.yyv[a.yysp - 1 - 1].yyTSourceToken);
                    break;
            
                // 168:
                case 168:
                    // Three symbols: the tokens at k = 2 and k = 1 become _stDrop and _stTable,
                    // and the name list at k = 0 becomes _lstTableNames.
                    a.yyval.yyTLz_Node = Self.yaccmakenode(_TMssqlDropTable.MetaClass.Instance,true);
                    (a.yyval.yyTLz_Node as _TMssqlDropTable)._stDrop = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
                    (a.yyval.yyTLz_Node as _TMssqlDropTable)._stTable = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
                    (a.yyval.yyTLz_Node as _TMssqlDropTable)._lstTableNames = a.yyv[a.yysp - 0 - 1].yyTLz_list;
                    break;
            
                // 169:
                case 169:
                    // Five symbols with the name list at k = 2; the two trailing symbols at k = 1
                    // and k = 0 are not stored on the node.
                    a.yyval.yyTLz_Node = Self.yaccmakenode(_TMssqlDropTable.MetaClass.Instance,true);
                    (a.yyval.yyTLz_Node as _TMssqlDropTable)._stDrop = a.yyv[a.yysp - 4 - 1].yyTSourceToken;
                    (a.yyval.yyTLz_Node as _TMssqlDropTable)._stTable = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
                    (a.yyval.yyTLz_Node as _TMssqlDropTable)._lstTableNames = a.yyv[a.yysp - 2 - 1].yyTLz_list;
                    break;
            
            }
            }
        
        // 172:
        private static void dbf(TLzParserMsaccessSql Self, ref ds a, int yyruleno)
        {
            switch (yyruleno)
            {
                // Three symbols: keyword token (k = 2), name token (k = 1), constraint node (k =
                // 0). The existing constraint node becomes the result and gets the name both as
                // text through SourceCode and as a token; every as cast here expects a
                // TLzConstraint at k = 0.
                case 172:
                    (a.yyv[a.yysp - 0 - 1].yyTLz_Node as TLzConstraint).ConstraintName = a.yyv[a.yysp - 1 - 1].yyTSourceToken.SourceCode;
                    // ConstraintName is written through the stack slot before yyval points at the
                    // same node, so the writes through yyval that follow reach the same object.
                    a.yyval.yyTLz_Node = a.yyv[a.yysp - 0 - 1].yyTLz_Node;
                    (a.yyval.yyTLz_Node as TLzConstraint)._keyword = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
                    (a.yyval.yyTLz_Node as TLzConstraint)._name = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
                    break;
            
                // 173:
                case 173:
                    // Pass-through of the single symbol's whole slot.
                    a.yyval = a.yyv[a.yysp - 0 - 1];
                    break;
            
                // 174:
                case 174:
                    // Two symbols: the tokens at k = 1 and k = 0 go to _stNot and _stNull, and the
                    // constraint is column-level with type ctNotnull.
                    a.yyval.yyTLz_Node = Self.yaccmakenode(TLzConstraint.Meta.Instance,true);
                    (a.yyval.yyTLz_Node as TLzConstraint).ConstraintLevel = TLzConstraintLevel.clColumn;
                    (a.yyval.yyTLz_Node as TLzConstraint).ConstraintType = TLzConstraintType.ctNotnull;
                    (a.yyval.yyTLz_Node as TLzConstraint)._stNot = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
                    (a.yyval.yyTLz_Node as TLzConstraint)._stNull = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                    break;
            
                // 175:
                case 175:
                    // One symbol: only _stNull is set, and _stNot is not assigned in this form.
                    a.yyval.yyTLz_Node = Self.yaccmakenode(TLzConstraint.Meta.Instance,true);
                    (a.yyval.yyTLz_Node as TLzConstraint).ConstraintLevel = TLzConstraintLevel.clColumn;
                    (a.yyval.yyTLz_Node as TLzConstraint).ConstraintType = TLzConstraintType.ctNull;
                    (a.yyval.yyTLz_Node as TLzConstraint)._stNull = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                    break;
            
            }
            }
        }
}
