	  /*
	   * Semantic actions for grammar rules 82 to 145 of the Oracle SQL parser, split into static
	   * methods that each switch on the rule number and do nothing for numbers outside their
	   * range. Each action reads the values of the rule's right-hand symbols from state.yyv, where
	   * yysp - k - 1 addresses the value k places back from the rightmost symbol, and writes the
	   * rule's result into state.yyval. Results are source tokens, lists, or syntax nodes made
	   * through Self.yaccmakenode, yaccmakeList1, yacclappend and yaccmakeA_Expr, with the rule's
	   * tokens appended to the node's RawTokens. Rules that build several nodes use the parser
	   * fields temp_node, tmpnode and tmpnode2 as scratch and overwrite them on every use. Three
	   * methods take state before Self, so each caller must match its method's parameter order.
	   */
	  using Borland.Vcl.Units;


	namespace gudusoft.gsqlparser
	{
	    partial class TLzParserOracleSql: TLzCustomParser
	    {
	        /// <summary>
	        /// Handles rules 82 to 87: optional-token rules that either pass a value through or
	        /// yield a null token, and rules that build a TLz_SelectDistinct node recording which
	        /// distinct form was written.
	        /// </summary>
	        private static void ReduceRules82To87([System.Runtime.InteropServices.In] TLzParserOracleSql Self, [System.Runtime.InteropServices.In] ref ea state, int yyruleno)
	        {
	            switch (yyruleno)
			    {
			    // Rules 82 and 84 pass the rightmost value through unchanged as the result; 83 and
			    // 85 are the empty alternatives and leave a null token.
			    case 82:
			        state.yyval = state.yyv[state.yysp - 0 - 1];
			        break;
			    case 83:
			        state.yyval.yyTSourceToken = null;
			        break;
			    case 84:
			        state.yyval = state.yyv[state.yysp - 0-1];
			        break;
			    case 85:
			        state.yyval.yyTSourceToken = null;
			        break;
			    case 86:
			        // Single-token form: the token is both the node's st and its only raw token,
			        // and DistinctType is dtDistinct.
			        state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_SelectDistinct.ade.ief, true);
			        ((TLz_SelectDistinct)state.yyval.yyTLz_Node).st = state.yyv[state.yysp - 0 - 1].yyTSourceToken;
			        ((TLz_SelectDistinct)state.yyval.yyTLz_Node).DistinctType = TDistinctType.dtDistinct;
			        state.yyval.yyTLz_Node.RawTokens.Add(state.yyv[state.yysp-0-1].yyTSourceToken);
			        break;
			    case 87:
			        // Five-symbol form: offsets 4, 3, 2 and 0 are tokens and offset 1 is the
			        // expression list. st gets the leftmost token, exprlist gets the list, and the
			        // four tokens go to RawTokens from left to right, skipping the list.
			        state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_SelectDistinct.ade.ief, true);
					((TLz_SelectDistinct)state.yyval.yyTLz_Node).st = state.yyv[state.yysp-4-1].yyTSourceToken;
					((TLz_SelectDistinct)state.yyval.yyTLz_Node).exprlist = state.yyv[state.yysp-1-1].yyTLz_list;
					((TLz_SelectDistinct)state.yyval.yyTLz_Node).DistinctType = TDistinctType.dtDistinctOn;
					state.yyval.yyTLz_Node.RawTokens.Add( state.yyv[state.yysp-4-1].yyTSourceToken );
					state.yyval.yyTLz_Node.RawTokens.Add( state.yyv[state.yysp-3-1].yyTSourceToken );
					state.yyval.yyTLz_Node.RawTokens.Add( state.yyv[state.yysp-2-1].yyTSourceToken );
					state.yyval.yyTLz_Node.RawTokens.Add( state.yyv[state.yysp-0-1].yyTSourceToken );
					break;
	            }
	        }
	        /// <summary>
	        /// Handles rules 88 to 91: the remaining TLz_SelectDistinct variants (dtAll, dtUnique
	        /// and the empty dtNone case) and a two-token prefix followed by a list wrapped in a
	        /// TLz_DummyNode.
	        /// </summary>
	        private static void ReduceRules88To91([System.Runtime.InteropServices.In] TLzParserOracleSql Self, [System.Runtime.InteropServices.In] ref ea state, int yyruleno)
	        {
	            switch (yyruleno)
			    {
			    case 88:
			        // Same shape as rule 86 but tagged dtAll; rule 89 differs only in being tagged
			        // dtUnique.
			        state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_SelectDistinct.ade.ief, true);
			        ((TLz_SelectDistinct)state.yyval.yyTLz_Node).st = state.yyv[state.yysp - 0 - 1].yyTSourceToken;
			        ((TLz_SelectDistinct)state.yyval.yyTLz_Node).DistinctType = TDistinctType.dtAll;
			        state.yyval.yyTLz_Node.RawTokens.Add( state.yyv[state.yysp - 0 - 1].yyTSourceToken );
					break;
			    case 89:
			        state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_SelectDistinct.ade.ief, true);
			        ((TLz_SelectDistinct)state.yyval.yyTLz_Node).st = state.yyv[state.yysp-0-1].yyTSourceToken;
			        ((TLz_SelectDistinct)state.yyval.yyTLz_Node).DistinctType = TDistinctType.dtUnique;
			        state.yyval.yyTLz_Node.RawTokens.Add( state.yyv[state.yysp-0-1].yyTSourceToken );
			        break;
			    case 90:
			        // Empty alternative: a node is still built rather than null, with st null,
			        // DistinctType dtNone and RawTokens left empty.
			        state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_SelectDistinct.ade.ief, true);
					((TLz_SelectDistinct)state.yyval.yyTLz_Node).st = null;
					((TLz_SelectDistinct)state.yyval.yyTLz_Node).DistinctType = TDistinctType.dtNone;
					break;
			    case 91:
			        // Three symbols: the two leading tokens go to RawTokens and the rightmost list
			        // becomes list1; rule 105 repeats this pattern.
			        state.yyval.yyTLz_DummyNode = (TLz_DummyNode)Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
					state.yyval.yyTLz_DummyNode.list1 = state.yyv[state.yysp - 0 - 1].yyTLz_list;
					state.yyval.yyTLz_DummyNode.RawTokens.Add( state.yyv[state.yysp-2-1].yyTSourceToken );
					state.yyval.yyTLz_DummyNode.RawTokens.Add( state.yyv[state.yysp-1-1].yyTSourceToken );
					break;
	            }
	        }
	        /// <summary>
	        /// Handles rules 92 to 96: starting and appending node lists, a TLz_SortGroupBy built
	        /// from an expression, a token and a nulls-ordering node, and token pass-through rules.
	        /// </summary>
	        private static void ReduceRules92To96([System.Runtime.InteropServices.In] TLzParserOracleSql Self, [System.Runtime.InteropServices.In] ref ea state, int yyruleno)
	        {
	            switch (yyruleno)
			    {
			    case 92:
			        // Rules 92 and 93 form a left-recursive list: 92 starts it with the single
			        // node, and 93 receives the list built so far at offset 2 and appends the node
			        // at offset 0.
			        state.yyval.yyTLz_list = Self.yaccmakeList1(state.yyv[state.yysp-0-1].yyTLz_Node, true);
			        break;
			    case 93:
			        state.yyval.yyTLz_list = Self.yacclappend(state.yyv[state.yysp-2-1].yyTLz_list, state.yyv[state.yysp-0-1].yyTLz_Node, true);
			        // The token between the list and the new item is stored on the appended node
			        // as TokenBefore, so that token stays with the item that follows it.
			        state.yyv[state.yysp-0-1].yyTLz_Node.TokenBefore = state.yyv[state.yysp-1-1].yyTSourceToken;
			        break;
			    case 94:
			        // usenulls copies the int1 code from the TLz_DummyNode at offset 0, while
			        // _usenulls keeps that node itself with its raw tokens; rules 99, 100 and 101
			        // build such nodes with int1 set to 1, 2 and 0. Reading int1 needs a non-null
			        // node at offset 0.
			        state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_SortGroupBy.Meta.Instance, true);
					( (TLz_SortGroupBy) state.yyval.yyTLz_Node).node = state.yyv[state.yysp-2-1].yyTLz_Node;
					( (TLz_SortGroupBy) state.yyval.yyTLz_Node).useOp = state.yyv[state.yysp-1-1].yyTSourceToken;
					( (TLz_SortGroupBy) state.yyval.yyTLz_Node).usenulls = state.yyv[state.yysp-0-1].yyTLz_DummyNode.int1;
					( (TLz_SortGroupBy) state.yyval.yyTLz_Node)._usenulls = state.yyv[state.yysp-0-1].yyTLz_DummyNode;
					break;
			    case 95:
			        // Two-symbol rule that keeps the left token at offset 1 and drops the
			        // rightmost one.
			        state.yyval.yyTSourceToken = state.yyv[state.yysp-1-1].yyTSourceToken;
			        break;
			    case 96:
			        // Rules 96 and 97 return the only token; rule 98 is the empty alternative and
			        // yields null.
			        state.yyval.yyTSourceToken = state.yyv[state.yysp-0-1].yyTSourceToken;
			        break;
	            }
	        }
	        /// <summary>
	        /// Handles rules 97 to 101: an optional token, and the TLz_DummyNode whose int1 records
	        /// which of two two-token forms was written, or that neither was.
	        /// </summary>
	        private static void ReduceRules97To101([System.Runtime.InteropServices.In] TLzParserOracleSql Self, [System.Runtime.InteropServices.In] ref ea state, int yyruleno)
	        {
	            switch (yyruleno)
			    {
			    case 97:
			        state.yyval.yyTSourceToken = state.yyv[state.yysp-0-1].yyTSourceToken;
			        break;
			    case 98:
			        state.yyval.yyTSourceToken = null;
			        break;
			    case 99:
			        // int1 is 1 for this two-token form and 2 for rule 100's form; rule 101, the
			        // empty form, gives 0 and adds no raw tokens. Rule 94 copies this number into
			        // usenulls.
			        state.yyval.yyTLz_DummyNode = (TLz_DummyNode)Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
					( (TLz_DummyNode) state.yyval.yyTLz_DummyNode).int1 = 1;
					state.yyval.yyTLz_DummyNode.RawTokens.Add(state.yyv[state.yysp-1-1].yyTSourceToken);
					state.yyval.yyTLz_DummyNode.RawTokens.Add(state.yyv[state.yysp-0-1].yyTSourceToken);
					break;
			    case 100:
			        state.yyval.yyTLz_DummyNode = (TLz_DummyNode)Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
					( (TLz_DummyNode) state.yyval.yyTLz_DummyNode).int1 = 2;
					state.yyval.yyTLz_DummyNode.RawTokens.Add(state.yyv[state.yysp-1-1].yyTSourceToken);
					state.yyval.yyTLz_DummyNode.RawTokens.Add(state.yyv[state.yysp-0-1].yyTSourceToken);
					break;
			    case 101:
			        state.yyval.yyTLz_DummyNode = (TLz_DummyNode)Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
					( (TLz_DummyNode) state.yyval.yyTLz_DummyNode).int1 = 0;
					break;
	            }
	        }
	        /// <summary>
	        /// Handles rules 102 to 107: a pass-through, lists of bare source tokens, an optional
	        /// two-token-prefixed list in a TLz_DummyNode, and the start of another node list.
	        /// </summary>
	        private static void ReduceRules102To107([System.Runtime.InteropServices.In] TLzParserOracleSql Self, [System.Runtime.InteropServices.In] ref ea state, int yyruleno)
	        {
	            switch (yyruleno)
			    {
			    case 102:
			        state.yyval = state.yyv[state.yysp-0-1];
			        break;
			    // Unlike rules 92 and 93, these lists hold TSourceToken items, so in rule 104
			    // TokenBefore is set on the appended token itself.
			    case 103:
			        state.yyval.yyTLz_list = Self.yaccmakeList1(state.yyv[state.yysp-0-1].yyTSourceToken, true);
			        break;
			    case 104:
			        state.yyval.yyTLz_list = Self.yacclappend(state.yyv[state.yysp-2-1].yyTLz_list, state.yyv[state.yysp-0-1].yyTSourceToken, true);
			        state.yyv[state.yysp-0-1].yyTSourceToken.TokenBefore = state.yyv[state.yysp-1-1].yyTSourceToken;
			        break;
			    case 105:
			        state.yyval.yyTLz_DummyNode = (TLz_DummyNode)Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
					( (TLz_DummyNode) state.yyval.yyTLz_DummyNode).list1 = state.yyv[state.yysp-0-1].yyTLz_list;
					state.yyval.yyTLz_DummyNode.RawTokens.Add(state.yyv[state.yysp-2-1].yyTSourceToken);
					state.yyval.yyTLz_DummyNode.RawTokens.Add(state.yyv[state.yysp-1-1].yyTSourceToken);
					break;
			    case 106:
			        // Empty alternative of rule 105: a node is built with list1 null and no raw
			        // tokens, so absence shows as list1 being null, not as a null node.
			        state.yyval.yyTLz_DummyNode = (TLz_DummyNode)Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
					( (TLz_DummyNode) state.yyval.yyTLz_DummyNode).list1 = null;
					break;
			    case 107:
			        // Rules 107 and 108 repeat the list-start and append pairing of rules 92 and
			        // 93.
			        state.yyval.yyTLz_list = Self.yaccmakeList1(state.yyv[state.yysp-0-1].yyTLz_Node, true);
			        break;
	            }
	        }
	        /// <summary>
	        /// Handles rules 108 to 112: list append, TLzGroupByItem wrappers around an expression,
	        /// and the Expr_Rollup expression.
	        /// </summary>
	        private static void ReduceRules108To112([System.Runtime.InteropServices.In] TLzParserOracleSql Self, [System.Runtime.InteropServices.In] ref ea state, int yyruleno)
	        {
	            switch (yyruleno)
			    {
			    case 108:
			        state.yyval.yyTLz_list = Self.yacclappend(state.yyv[state.yysp-2-1].yyTLz_list, state.yyv[state.yysp-0-1].yyTLz_Node, true);
			        state.yyv[state.yysp-0-1].yyTLz_Node.TokenBefore = state.yyv[state.yysp-1-1].yyTSourceToken;
			        break;
			    case 109:
			        // Rule 109 sets only _ndExpr; rules 110 and 111 are identical and also set
			        // _stAsc to null explicitly.
			        state.yyval.yyTLz_Node = Self.yaccmakenode(TLzGroupByItem.GroupByItemMetaClass.ClassInstance, true);
					( (TLzGroupByItem) state.yyval.yyTLz_Node)._ndExpr = state.yyv[state.yysp-0-1].yyTLz_Node;
					break;
			    case 110:
			        state.yyval.yyTLz_Node = Self.yaccmakenode(TLzGroupByItem.GroupByItemMetaClass.ClassInstance, true);
			        ((TLzGroupByItem)state.yyval.yyTLz_Node)._ndExpr = state.yyv[state.yysp-0-1].yyTLz_Node;
			        ((TLzGroupByItem)state.yyval.yyTLz_Node)._stAsc = null;
			        break;
			    case 111:
			        state.yyval.yyTLz_Node = Self.yaccmakenode(TLzGroupByItem.GroupByItemMetaClass.ClassInstance, true);
			        ((TLzGroupByItem)state.yyval.yyTLz_Node)._ndExpr = state.yyv[state.yysp-0-1].yyTLz_Node;
			        ((TLzGroupByItem)state.yyval.yyTLz_Node)._stAsc = null;
			        break;
			    case 112:
			        // Two-step build: the list at offset 1 becomes an Expr_Parenthesis node held
			        // in Self.temp_node, with the tokens at offsets 2 and 0 as its parens. That
			        // node then becomes the operand of the Expr_Rollup, whose operator token is at
			        // offset 3, so the parenthesis node must be finished first.
			        Self.temp_node = Self.yaccmakeA_Expr(TLzOpType.Expr_Parenthesis, null, state.yyv[state.yysp-1-1].yyTLz_list, null);
					((TLzCustomExpression)Self.temp_node)._stLparen = state.yyv[state.yysp-2-1].yyTSourceToken;
					((TLzCustomExpression)Self.temp_node)._stRparen = state.yyv[state.yysp-0-1].yyTSourceToken;
					state.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Rollup, state.yyv[state.yysp-3-1].yyTSourceToken, Self.temp_node, null);
					break;
	            }
	        }
	        /// <summary>
	        /// Handles rules 113 to 117: Expr_Cube and Expr_GroupingSets built the same way as rule
	        /// 112, plus a node list and a pass-through. This method takes state before Self.
	        /// </summary>
	        private static void ReduceRules113To117([System.Runtime.InteropServices.In] ref ea state, [System.Runtime.InteropServices.In] TLzParserOracleSql Self, int yyruleno)
	        {
	            switch (yyruleno)
			    {
			    case 113:
			        // Identical to rule 112 except that the outer expression type is Expr_Cube.
			        Self.temp_node = Self.yaccmakeA_Expr(TLzOpType.Expr_Parenthesis, null, state.yyv[state.yysp-1-1].yyTLz_list, null);
			        ((TLzCustomExpression)Self.temp_node)._stLparen = state.yyv[state.yysp-2-1].yyTSourceToken;
			        ((TLzCustomExpression)Self.temp_node)._stRparen = state.yyv[state.yysp-0-1].yyTSourceToken;
			        state.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Cube, state.yyv[state.yysp-3-1].yyTSourceToken, Self.temp_node, null);
			        break;
			    case 114:
			        Self.temp_node = Self.yaccmakeA_Expr(TLzOpType.Expr_Parenthesis, null, state.yyv[state.yysp-1-1].yyTLz_list, null);
			        ((TLzCustomExpression)Self.temp_node)._stLparen = state.yyv[state.yysp-2-1].yyTSourceToken;
			        ((TLzCustomExpression)Self.temp_node)._stRparen = state.yyv[state.yysp-0-1].yyTSourceToken;
			        // The grouping-sets form has five symbols: tokens at offsets 4 and 3 are
			        // stored as the operator and as opname2, followed by the parenthesised list at
			        // offsets 2 to 0.
			        state.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_GroupingSets, state.yyv[state.yysp-4-1].yyTSourceToken, Self.temp_node, null);
			        ((TLzCustomExpression)state.yyval.yyTLz_Node).opname2 = state.yyv[state.yysp-3-1].yyTSourceToken;
			        break;
			    case 115:
			        // Rules 115 and 116 repeat the list start and append pattern; rule 117 passes
			        // its single value through.
			        state.yyval.yyTLz_list = Self.yaccmakeList1(state.yyv[state.yysp-0-1].yyTLz_Node, true);
			        break;
			    case 116:
			        state.yyval.yyTLz_list = Self.yacclappend(state.yyv[state.yysp-2-1].yyTLz_list, state.yyv[state.yysp-0-1].yyTLz_Node, true);
			        state.yyv[state.yysp-0-1].yyTLz_Node.TokenBefore = state.yyv[state.yysp-1-1].yyTSourceToken;
			        break;
			    case 117:
			        state.yyval = state.yyv[state.yysp-0-1];
			        break;
	            }
	        }
	        /// <summary>
	        /// Handles rules 118 to 121: a pass-through, parenthesised lists with or without
	        /// content, and the first of rules 121 to 125. Those rules build an outer TLz_DummyNode
	        /// whose node1 wraps a token-prefixed list and whose node2 wraps a token-prefixed node.
	        /// </summary>
	        private static void ReduceRules118To121([System.Runtime.InteropServices.In] TLzParserOracleSql Self, [System.Runtime.InteropServices.In] ref ea state, int yyruleno)
	        {
	            switch (yyruleno)
			    {
			    case 118:
			        state.yyval = state.yyv[state.yysp-0-1];
			        break;
			    case 119:
			        // Parenthesised list: the list at offset 1 becomes the expression's operand,
			        // and offsets 2 and 0 are recorded as the paren tokens.
			        state.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Parenthesis, null, state.yyv[state.yysp-1-1].yyTLz_list, null);
					((TLzCustomExpression)state.yyval.yyTLz_Node)._stLparen = state.yyv[state.yysp-2-1].yyTSourceToken;
					((TLzCustomExpression)state.yyval.yyTLz_Node)._stRparen = state.yyv[state.yysp-0-1].yyTSourceToken;
					break;
			    case 120:
			        // Empty parentheses: the expression is built with a null list but still
			        // records both paren tokens from offsets 1 and 0.
			        state.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Parenthesis, null, null, null);
			        ((TLzCustomExpression)state.yyval.yyTLz_Node)._stLparen = state.yyv[state.yysp-1-1].yyTSourceToken;
			        ((TLzCustomExpression)state.yyval.yyTLz_Node)._stRparen = state.yyv[state.yysp-0-1].yyTSourceToken;
			        break;
			    case 121:
			        // Only the list part is present: tmpnode gets the list and its two leading
			        // tokens, tmpnode2 is built with node1 null and no tokens, and the outer node
			        // links both. Both scratch nodes must exist before the outer node takes them.
			        Self.tmpnode = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
			        ((TLz_DummyNode)Self.tmpnode).list1 = state.yyv[state.yysp-0-1].yyTLz_list;
			        ((TLz_DummyNode)Self.tmpnode).RawTokens.Add(state.yyv[state.yysp-2-1].yyTSourceToken);
			        ((TLz_DummyNode)Self.tmpnode).RawTokens.Add(state.yyv[state.yysp-1-1].yyTSourceToken);
			        Self.tmpnode2 = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
			        ((TLz_DummyNode)Self.tmpnode2).node1 = null;
			        state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
			        ((TLz_DummyNode)state.yyval.yyTLz_Node).node1 = Self.tmpnode;
			        ((TLz_DummyNode)state.yyval.yyTLz_Node).node2 = Self.tmpnode2;
			        break;
	            }
	        }
	        /// <summary>
	        /// Handles rules 122 and 123, where both parts of the rule-121 structure appear in
	        /// either source order; the result has the same shape either way, with the list part in
	        /// node1 and the node part in node2. This method takes state before Self.
	        /// </summary>
	        private static void ReduceRules122To123([System.Runtime.InteropServices.In] ref ea state, [System.Runtime.InteropServices.In] TLzParserOracleSql Self, int yyruleno)
	        {
	            switch (yyruleno)
			    {
			    case 122:
			        // List part first: the tokens at offsets 4 and 3 and the list at 2 go to
			        // tmpnode; the token at 1 and the node at 0 go to tmpnode2.
			        Self.tmpnode = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
			        ((TLz_DummyNode)Self.tmpnode).list1 = state.yyv[state.yysp-2-1].yyTLz_list;
			        ((TLz_DummyNode)Self.tmpnode).RawTokens.Add(state.yyv[state.yysp-4-1].yyTSourceToken);
			        ((TLz_DummyNode)Self.tmpnode).RawTokens.Add(state.yyv[state.yysp-3-1].yyTSourceToken);
			        Self.tmpnode2 = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
			        ((TLz_DummyNode)Self.tmpnode2).node1 = state.yyv[state.yysp-0-1].yyTLz_Node;
			        Self.tmpnode2.RawTokens.Add(state.yyv[state.yysp-1-1].yyTSourceToken);
			        state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
			        ((TLz_DummyNode)state.yyval.yyTLz_Node).node1 = Self.tmpnode;
			        ((TLz_DummyNode)state.yyval.yyTLz_Node).node2 = Self.tmpnode2;
			        break;
			    case 123:
			        // Node part first: the token at offset 4 and the node at 3 go to tmpnode2; the
			        // tokens at 2 and 1 and the list at 0 go to tmpnode. Raw tokens are therefore
			        // split by part, not kept in one source-ordered list.
			        Self.tmpnode = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
			        ((TLz_DummyNode)Self.tmpnode).list1 = state.yyv[state.yysp-0-1].yyTLz_list;
			        ((TLz_DummyNode)Self.tmpnode).RawTokens.Add(state.yyv[state.yysp-2-1].yyTSourceToken);
			        ((TLz_DummyNode)Self.tmpnode).RawTokens.Add(state.yyv[state.yysp-1-1].yyTSourceToken);
			        Self.tmpnode2 = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
			        ((TLz_DummyNode)Self.tmpnode2).node1 = state.yyv[state.yysp-3-1].yyTLz_Node;
			        Self.tmpnode2.RawTokens.Add(state.yyv[state.yysp-4-1].yyTSourceToken);
			        state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
			        ((TLz_DummyNode)state.yyval.yyTLz_Node).node1 = Self.tmpnode;
			        ((TLz_DummyNode)state.yyval.yyTLz_Node).node2 = Self.tmpnode2;
			        break;
	            }
	        }
	        /// <summary>
	        /// Handles rules 124 to 126: the node-only and fully empty forms of the rule-121
	        /// structure, and a node prefixed by one token. This method takes state before Self.
	        /// </summary>
	        private static void ReduceRules124To126([System.Runtime.InteropServices.In] ref ea state, [System.Runtime.InteropServices.In] TLzParserOracleSql Self, int yyruleno)
	        {
	            switch (yyruleno)
			    {
			    case 124:
			        // Node part only: unlike rule 121, the missing list part appears as a null
			        // node1 on the outer node, not as an empty wrapper, so readers of node1 see
			        // null here.
			        Self.tmpnode2 = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
			        ((TLz_DummyNode)Self.tmpnode2).node1 = state.yyv[state.yysp-0-1].yyTLz_Node;
			        Self.tmpnode2.RawTokens.Add(state.yyv[state.yysp-1-1].yyTSourceToken);
			        state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
			        ((TLz_DummyNode)state.yyval.yyTLz_Node).node1 = null;
			        ((TLz_DummyNode)state.yyval.yyTLz_Node).node2 = Self.tmpnode2;
			        break;
			    case 125:
			        // Neither part present: both wrappers are still built with null contents, so
			        // node1 and node2 are both non-null here.
			        Self.tmpnode = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
			        ((TLz_DummyNode)Self.tmpnode).list1 = null;
			        Self.tmpnode2 = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
			        ((TLz_DummyNode)Self.tmpnode2).node1 = null;
			        state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
			        ((TLz_DummyNode)state.yyval.yyTLz_Node).node1 = Self.tmpnode;
			        ((TLz_DummyNode)state.yyval.yyTLz_Node).node2 = Self.tmpnode2;
			        break;
			    case 126:
			        // The token at offset 1 is kept in RawTokens and the node at offset 0 in
			        // node1; rule 127 is the empty form, with node1 null.
			        state.yyval.yyTLz_DummyNode = (TLz_DummyNode)Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
			        ((TLz_DummyNode)state.yyval.yyTLz_DummyNode).node1 = state.yyv[state.yysp-0-1].yyTLz_Node;
			        state.yyval.yyTLz_DummyNode.RawTokens.Add(state.yyv[state.yysp-1-1].yyTSourceToken);
			        break;
	            }
	        }
	        /// <summary>
	        /// Handles rules 127 to 131: the empty form of rule 126, an optional node, and
	        /// TLz_for_update_clause variants told apart by updatetype.
	        /// </summary>
	        private static void ReduceRules127To131([System.Runtime.InteropServices.In] TLzParserOracleSql Self, [System.Runtime.InteropServices.In] ref ea state, int yyruleno)
	        {
	            switch (yyruleno)
			    {
			    case 127:
			        state.yyval.yyTLz_DummyNode = (TLz_DummyNode)Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
			        ((TLz_DummyNode)state.yyval.yyTLz_DummyNode).node1 = null;
			        break;
			    case 128:
			        // Rule 128 passes the node through; rule 129 is its empty form and yields null
			        // rather than a node.
			        state.yyval.yyTLz_Node = state.yyv[state.yysp-0-1].yyTLz_Node;
			        break;
			    case 129:
			        state.yyval.yyTLz_Node = null;
			        break;
			    case 130:
			        // updatetype 1: five symbols, with the three leading tokens in RawTokens, the
			        // list at offset 1 in updatelist and the node at offset 0 in waitoption.
			        state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_for_update_clause.MetaClass.Instance, true);
			        ((TLz_for_update_clause)state.yyval.yyTLz_Node).updatelist = state.yyv[state.yysp-1-1].yyTLz_list;
			        ((TLz_for_update_clause)state.yyval.yyTLz_Node).waitoption = state.yyv[state.yysp-0-1].yyTLz_DummyNode;
			        ((TLz_for_update_clause)state.yyval.yyTLz_Node).updatetype = 1;
			        state.yyval.yyTLz_Node.RawTokens.Add(state.yyv[state.yysp-4-1].yyTSourceToken);
			        state.yyval.yyTLz_Node.RawTokens.Add(state.yyv[state.yysp-3-1].yyTSourceToken);
			        state.yyval.yyTLz_Node.RawTokens.Add(state.yyv[state.yysp-2-1].yyTSourceToken);
			        break;
			    case 131:
			        // updatetype 2: three tokens and nothing else, so this rule sets neither
			        // updatelist nor waitoption.
			        state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_for_update_clause.MetaClass.Instance, true);
			        ((TLz_for_update_clause)state.yyval.yyTLz_Node).updatetype = 2;
			        state.yyval.yyTLz_Node.RawTokens.Add(state.yyv[state.yysp-2-1].yyTSourceToken);
			        state.yyval.yyTLz_Node.RawTokens.Add(state.yyv[state.yysp-1-1].yyTSourceToken);
			        state.yyval.yyTLz_Node.RawTokens.Add(state.yyv[state.yysp-0-1].yyTSourceToken);
			        break;
	            }
	        }
	        /// <summary>
	        /// Handles rules 132 to 135: the updatetype 3 clause and the optional TLz_DummyNode
	        /// that the update clauses store as waitoption.
	        /// </summary>
	        private static void ReduceRules132To135([System.Runtime.InteropServices.In] TLzParserOracleSql Self, [System.Runtime.InteropServices.In] ref ea state, int yyruleno)
	        {
	            switch (yyruleno)
			    {
			    case 132:
			        // updatetype 3: two tokens followed by the wait node, with no update list.
			        state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_for_update_clause.MetaClass.Instance, true);
			        ((TLz_for_update_clause)state.yyval.yyTLz_Node).waitoption = state.yyv[state.yysp-0-1].yyTLz_DummyNode;
			        ((TLz_for_update_clause)state.yyval.yyTLz_Node).updatetype = 3;
			        state.yyval.yyTLz_Node.RawTokens.Add(state.yyv[state.yysp-2-1].yyTSourceToken);
			        state.yyval.yyTLz_Node.RawTokens.Add(state.yyv[state.yysp-1-1].yyTSourceToken);
			        break;
			    case 133:
			        // One-token form: str1 holds the token's source text, and this rule does not
			        // set int1.
			        state.yyval.yyTLz_DummyNode = (TLz_DummyNode)Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
			        ((TLz_DummyNode)state.yyval.yyTLz_DummyNode).str1 = state.yyv[state.yysp-0-1].yyTSourceToken.SourceCode;
			        state.yyval.yyTLz_DummyNode.RawTokens.Add(state.yyv[state.yysp-0-1].yyTSourceToken);
			        break;
			    case 134:
			        // Two-token form: str1 is the first token's text and int1 is the second
			        // token's text parsed as an integer, defaulting to 0. So "10" gives 10, and
			        // text that does not parse gives 0, the same as a literal 0.
			        state.yyval.yyTLz_DummyNode = (TLz_DummyNode)Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
			        ((TLz_DummyNode)state.yyval.yyTLz_DummyNode).str1 = state.yyv[state.yysp-1-1].yyTSourceToken.SourceCode;
			        ((TLz_DummyNode)state.yyval.yyTLz_DummyNode).int1 = SysUtils.StrToIntDef(state.yyv[state.yysp-0-1].yyTSourceToken.SourceCode, 0);
			        state.yyval.yyTLz_DummyNode.RawTokens.Add(state.yyv[state.yysp-1-1].yyTSourceToken);
			        state.yyval.yyTLz_DummyNode.RawTokens.Add(state.yyv[state.yysp-0-1].yyTSourceToken);
			        break;
			    case 135:
			        // Unlike the empty forms of rules 106 and 127, this empty form yields null
			        // rather than a node with empty fields.
			        state.yyval.yyTLz_DummyNode = null;
			        break;
	            }
	        }
	        /// <summary>
	        /// Handles rules 136 to 141: lists of TLz_Attr items, a list prefixed by one token in a
	        /// TLz_DummyNode, a node list, and the plain table reference.
	        /// </summary>
	        private static void ReduceRules136To141([System.Runtime.InteropServices.In] TLzParserOracleSql Self, [System.Runtime.InteropServices.In] ref ea state, int yyruleno)
	        {
	            switch (yyruleno)
			    {
			    case 136:
			        // Same list-start and append pattern as rules 92 and 93, but the items are
			        // TLz_Attr and the token between is stored on the attribute.
			        state.yyval.yyTLz_list = Self.yaccmakeList1(state.yyv[state.yysp-0-1].yyTLz_Attr, true);
			        break;
			    case 137:
			        state.yyval.yyTLz_list = Self.yacclappend(state.yyv[state.yysp-2-1].yyTLz_list, state.yyv[state.yysp-0-1].yyTLz_Attr, true);
			        state.yyv[state.yysp-0-1].yyTLz_Attr.TokenBefore = state.yyv[state.yysp-1-1].yyTSourceToken;
			        break;
			    case 138:
			        state.yyval.yyTLz_DummyNode = (TLz_DummyNode)Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
			        ((TLz_DummyNode)state.yyval.yyTLz_DummyNode).list1 = state.yyv[state.yysp-0-1].yyTLz_list;
			        state.yyval.yyTLz_DummyNode.RawTokens.Add(state.yyv[state.yysp-1-1].yyTSourceToken);
			        break;
			    case 139:
			        // Rules 139 and 140 are the append and start of a node list, in the reverse
			        // order from rules 92 and 93.
			        state.yyval.yyTLz_list = Self.yacclappend(state.yyv[state.yysp-2-1].yyTLz_list, state.yyv[state.yysp-0-1].yyTLz_Node, true);
			        state.yyv[state.yysp-0-1].yyTLz_Node.TokenBefore = state.yyv[state.yysp-1-1].yyTSourceToken;
			        break;
			    case 140:
			        state.yyval.yyTLz_list = Self.yaccmakeList1(state.yyv[state.yysp-0-1].yyTLz_Node, true);
			        break;
			    case 141:
			        // Bare table reference: only name is set, from the attribute at offset 0.
			        state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_TableRef.Meta.Instance, true);
			        ((TLz_TableRef)state.yyval.yyTLz_Node).name = state.yyv[state.yysp-0-1].yyTLz_Attr;
			        break;
	            }
	        }
	        /// <summary>
	        /// Handles rules 142 to 145: table references whose attribute name is followed by an
	        /// alias, a px granule clause, or a granule clause together with an alias or a table
	        /// sample.
	        /// </summary>
	        private static void ReduceRules142To145([System.Runtime.InteropServices.In] TLzParserOracleSql Self, [System.Runtime.InteropServices.In] ref ea state, int yyruleno)
	        {
	            switch (yyruleno)
			    {
			    case 142:
			        // The trailing node is cast with as, so a node of another type leaves
			        // _newalias null instead of throwing; alias is set to null explicitly.
			        state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_TableRef.Meta.Instance, true);
			        ((TLz_TableRef)state.yyval.yyTLz_Node).name = state.yyv[state.yysp-1-1].yyTLz_Attr;
			        ((TLz_TableRef)state.yyval.yyTLz_Node).@alias = null;
			        ((TLz_TableRef)state.yyval.yyTLz_Node)._newalias = state.yyv[state.yysp-0-1].yyTLz_Node as TLz_AliasClause;
			        break;
			    case 143:
			        // Name at offset 1 and granule clause at offset 0; this rule leaves both alias
			        // fields untouched.
			        state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_TableRef.Meta.Instance, true);
			        ((TLz_TableRef)state.yyval.yyTLz_Node).name = state.yyv[state.yysp-1-1].yyTLz_Attr;
			        ((TLz_TableRef)state.yyval.yyTLz_Node)._ndPxGranule = state.yyv[state.yysp-0-1].yyTLz_Node as TLz_PxGranuleClause;
			        break;
			    case 144:
			        // Three symbols: name at offset 2, granule at 1 and alias at 0, each trailing
			        // node cast with as.
			        state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_TableRef.Meta.Instance, true);
			        ((TLz_TableRef)state.yyval.yyTLz_Node).name = state.yyv[state.yysp-2-1].yyTLz_Attr;
			        ((TLz_TableRef)state.yyval.yyTLz_Node)._ndPxGranule = state.yyv[state.yysp-1-1].yyTLz_Node as TLz_PxGranuleClause;
			        ((TLz_TableRef)state.yyval.yyTLz_Node).@alias = null;
			        ((TLz_TableRef)state.yyval.yyTLz_Node)._newalias = state.yyv[state.yysp-0-1].yyTLz_Node as TLz_AliasClause;
			        break;
			    case 145:
			        // Name, granule and a trailing table sample; as with the alias, a node that is
			        // not a TLz_TableSample leaves _ndTableSample null.
			        state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_TableRef.Meta.Instance, true);
			        ((TLz_TableRef)state.yyval.yyTLz_Node).name = state.yyv[state.yysp-2-1].yyTLz_Attr;
			        ((TLz_TableRef)state.yyval.yyTLz_Node)._ndPxGranule = state.yyv[state.yysp-1-1].yyTLz_Node as TLz_PxGranuleClause;
			        ((TLz_TableRef)state.yyval.yyTLz_Node)._ndTableSample = state.yyv[state.yysp-0-1].yyTLz_Node as TLz_TableSample;
			        break;
	            }
	        }
	    }
	}
