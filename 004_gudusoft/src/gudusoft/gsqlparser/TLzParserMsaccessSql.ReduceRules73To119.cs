/*
 * Builds parse-tree nodes for rules 73 to 119 of the MS Access SQL grammar: alias clauses, token
 * and node lists, table references, join expressions and qualifiers, and insert statements. Each
 * static method gets the parser as Self, the parse state by ref and a rule number, and switches on
 * that number. Each case reads the right-hand symbols from state.yyv, counting back from
 * state.yysp, and writes the finished value into state.yyval. Several rules return a TLz_DummyNode
 * whose int1, token, list or node fields a later rule unpacks. Rule 103 relies on the join-kind
 * rules 104 to 109 having already left a code in int1. Rules 116 and 117 both use Self.temp_node
 * as scratch.
 */
namespace gudusoft.gsqlparser
{
    internal partial class TLzParserMsaccessSql : TLzCustomParser
    {
        /// <summary>
        /// Handles rules 73 to 77; any other rule number matches no case and leaves state.yyval
        /// untouched. Like every method here, it takes state by ref, so its writes to state.yyval
        /// land in the caller's parse state.
        /// </summary>
        private static void Reduce73To77([System.Runtime.InteropServices.In] TLzParserMsaccessSql Self, [System.Runtime.InteropServices.In] ref ds state, int yyruleno)
        {
            switch (yyruleno)
            {

                // Starts a node list from the one node on top of the stack; yysp - 0 - 1 is the
                // rightmost right-hand symbol, so with yysp = 10 it reads yyv[9].
                case 73:
                    {
                        state.yyval.yyTLz_list = Self.yaccmakeList1(state.yyv[state.yysp - 0 - 1].yyTLz_Node, true); 
                        break;
                    };
                // Extends a list by one node in a three-symbol rule: yysp - 2 - 1 is the list on
                // the left, yysp - 1 - 1 the separator token and yysp - 0 - 1 the new node; with
                // yysp = 10 these are yyv[7], yyv[8] and yyv[9].
                case 74:
                    {
                        state.yyval.yyTLz_list = Self.yacclappend(state.yyv[state.yysp - 2 - 1].yyTLz_list, state.yyv[state.yysp - 0 - 1].yyTLz_Node, true);
                        // The separator token is kept on the appended node as TokenBefore; the
                        // first element, from rule 73, gets none.
                        state.yyv[state.yysp - 0 - 1].yyTLz_Node.TokenBefore = state.yyv[state.yysp - 1 - 1].yyTSourceToken; 
                        break;
                    };
                // Alias with a leading token kept in _stAs and a single alias token; unlike rules
                // 77 to 80, this rule does not tag the token's DBObjType as an alias.
                case 75:
                    {
                        state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_AliasClause.AliasClauseMetaClass.ClassInstance, true);
                        ((TLz_AliasClause)state.yyval.yyTLz_Node)._aliastoken = state.yyv[state.yysp - 0 - 1].yyTSourceToken;
                        ((TLz_AliasClause)state.yyval.yyTLz_Node)._withas = true;
                        ((TLz_AliasClause)state.yyval.yyTLz_Node)._stAs = state.yyv[state.yysp - 1 - 1].yyTSourceToken; 
                        break;
                    };
                // Same shape as rule 75, but the alias is a list value stored in _alias, and
                // _aliastoken stays unset.
                case 76:
                    {
                        state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_AliasClause.AliasClauseMetaClass.ClassInstance, true);
                        ((TLz_AliasClause)state.yyval.yyTLz_Node)._alias = state.yyv[state.yysp - 0 - 1].yyTLz_list;
                        ((TLz_AliasClause)state.yyval.yyTLz_Node)._withas = true;
                        ((TLz_AliasClause)state.yyval.yyTLz_Node)._stAs = state.yyv[state.yysp - 1 - 1].yyTSourceToken; 
                        break;
                    };
                // Bare alias token with no leading token, so _withas is false and _stAs is not
                // touched.
                case 77:
                    {
                        state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_AliasClause.AliasClauseMetaClass.ClassInstance, true);
                        ((TLz_AliasClause)state.yyval.yyTLz_Node)._aliastoken = state.yyv[state.yysp - 0 - 1].yyTSourceToken;
                        // Tags the token itself, not only the node, so its DBObjType reads
                        // ttObjAlias wherever that token is reached later.
                        state.yyv[state.yysp - 0 - 1].yyTSourceToken.DBObjType = TDBObjType.ttObjAlias;
                        ((TLz_AliasClause)state.yyval.yyTLz_Node)._withas = false; 
                        break;
                    };

            }
        }

        /// <summary>
        /// Rules 78 to 81 repeat alias-clause forms from rules 75 to 77. Where the statement order
        /// differs it changes nothing, because each statement writes a different field.
        /// </summary>
        private static void Reduce78To81([System.Runtime.InteropServices.In] TLzParserMsaccessSql Self, [System.Runtime.InteropServices.In] ref ds state, int yyruleno)
        {
            switch (yyruleno)
            {

                // Identical in effect to rule 77: a bare token alias, tagged ttObjAlias, with
                // _withas false.
                case 78:
                    {
                        state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_AliasClause.AliasClauseMetaClass.ClassInstance, true);
                        state.yyv[state.yysp - 0 - 1].yyTSourceToken.DBObjType = TDBObjType.ttObjAlias;
                        ((TLz_AliasClause)state.yyval.yyTLz_Node)._aliastoken = state.yyv[state.yysp - 0 - 1].yyTSourceToken;
                        ((TLz_AliasClause)state.yyval.yyTLz_Node)._withas = false; 
                        break;
                    };
                // Rule 75's shape plus the ttObjAlias tag on the alias token at the top of the
                // stack; the token below it goes to _stAs.
                case 79:
                    {
                        state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_AliasClause.AliasClauseMetaClass.ClassInstance, true);
                        ((TLz_AliasClause)state.yyval.yyTLz_Node)._aliastoken = state.yyv[state.yysp - 0 - 1].yyTSourceToken;
                        ((TLz_AliasClause)state.yyval.yyTLz_Node)._withas = true;
                        state.yyv[state.yysp - 0 - 1].yyTSourceToken.DBObjType = TDBObjType.ttObjAlias;
                        ((TLz_AliasClause)state.yyval.yyTLz_Node)._stAs = state.yyv[state.yysp - 1 - 1].yyTSourceToken; 
                        break;
                    };
                // Sets the same fields as rule 78.
                case 80:
                    {
                        state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_AliasClause.AliasClauseMetaClass.ClassInstance, true);
                        ((TLz_AliasClause)state.yyval.yyTLz_Node)._aliastoken = state.yyv[state.yysp - 0 - 1].yyTSourceToken;
                        ((TLz_AliasClause)state.yyval.yyTLz_Node)._withas = false;
                        state.yyv[state.yysp - 0 - 1].yyTSourceToken.DBObjType = TDBObjType.ttObjAlias; 
                        break;
                    };
                // Sets the same fields as rule 76: a list alias after a leading token.
                case 81:
                    {
                        state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_AliasClause.AliasClauseMetaClass.ClassInstance, true);
                        ((TLz_AliasClause)state.yyval.yyTLz_Node)._alias = state.yyv[state.yysp - 0 - 1].yyTLz_list;
                        ((TLz_AliasClause)state.yyval.yyTLz_Node)._withas = true;
                        ((TLz_AliasClause)state.yyval.yyTLz_Node)._stAs = state.yyv[state.yysp - 1 - 1].yyTSourceToken; 
                        break;
                    };

            }
        }

        /// <summary>
        /// Rules 82 to 86 cover a list alias without a leading token, a token list, and an optional
        /// list wrapped in a TLz_DummyNode.
        /// </summary>
        private static void Reduce82To86([System.Runtime.InteropServices.In] TLzParserMsaccessSql Self, [System.Runtime.InteropServices.In] ref ds state, int yyruleno)
        {
            switch (yyruleno)
            {

                // List alias with _withas false; _stAs and _aliastoken are left unset.
                case 82:
                    {
                        state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_AliasClause.AliasClauseMetaClass.ClassInstance, true);
                        ((TLz_AliasClause)state.yyval.yyTLz_Node)._alias = state.yyv[state.yysp - 0 - 1].yyTLz_list;
                        ((TLz_AliasClause)state.yyval.yyTLz_Node)._withas = false; 
                        break;
                    };
                // Token-list counterpart of rule 73, holding TSourceToken values instead of nodes.
                case 83:
                    {
                        state.yyval.yyTLz_list = Self.yaccmakeList1(state.yyv[state.yysp - 0 - 1].yyTSourceToken, true); 
                        break;
                    };
                // Appends a token after a separator. The separator becomes TokenBefore of the
                // appended token, as rule 74 does for nodes.
                case 84:
                    {
                        state.yyval.yyTLz_list = Self.yacclappend(state.yyv[state.yysp - 2 - 1].yyTLz_list, state.yyv[state.yysp - 0 - 1].yyTSourceToken, true);
                        state.yyv[state.yysp - 0 - 1].yyTSourceToken.TokenBefore = state.yyv[state.yysp - 1 - 1].yyTSourceToken; 
                        break;
                    };
                // Two-symbol form: a leading token, kept in RawTokens, followed by the list,
                // stored in list1. Rule 86 is the empty alternative.
                case 85:
                    {
                        state.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode;
                        state.yyval.yyTLz_DummyNode.list1 = state.yyv[state.yysp - 0 - 1].yyTLz_list;
                        state.yyval.yyTLz_DummyNode.RawTokens.Add(state.yyv[state.yysp - 1 - 1].yyTSourceToken); 
                        break;
                    };
                // Empty alternative of rule 85: it reads nothing from the stack, list1 is null to
                // mark the absent list, and no raw token is added.
                case 86:
                    {
                        state.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode;
                        state.yyval.yyTLz_DummyNode.list1 = null; 
                        break;
                    };

            }
        }

        /// <summary>
        /// Rules 87 to 91 cover another node-list pair, a pass-through and the first
        /// table-reference forms.
        /// </summary>
        private static void Reduce87To91([System.Runtime.InteropServices.In] TLzParserMsaccessSql Self, [System.Runtime.InteropServices.In] ref ds state, int yyruleno)
        {
            switch (yyruleno)
            {

                // Appends the same way as rule 74. Because the list is the left symbol, elements
                // build up left to right as each separator and node are reduced.
                case 87:
                    {
                        state.yyval.yyTLz_list = Self.yacclappend(state.yyv[state.yysp - 2 - 1].yyTLz_list, state.yyv[state.yysp - 0 - 1].yyTLz_Node, true);
                        state.yyv[state.yysp - 0 - 1].yyTLz_Node.TokenBefore = state.yyv[state.yysp - 1 - 1].yyTSourceToken; 
                        break;
                    };
                case 88:
                    {
                        state.yyval.yyTLz_list = Self.yaccmakeList1(state.yyv[state.yysp - 0 - 1].yyTLz_Node, true); 
                        break;
                    };
                case 89:
                    {
                        // Passes the whole top stack entry through as the result, whatever field
                        // of it holds the value, instead of copying one typed field as rules 96
                        // and 99 do.
                        state.yyval = state.yyv[state.yysp - 0 - 1]; 
                        break;
                    };
                // Plain table reference: only name is set, from the single right-hand symbol.
                case 90:
                    {
                        state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_TableRef.Meta.Instance, true);
                        ((TLz_TableRef)state.yyval.yyTLz_Node).name = state.yyv[state.yysp - 0 - 1].yyTLz_Node; 
                        break;
                    };
                // Four-symbol function-style table reference. The name is at yysp - 3 - 1 and the
                // parameter list at yysp - 1 - 1. The two tokens around that list, at yysp - 2 - 1
                // and yysp - 0 - 1, go to RawTokens. With yysp = 20 these are yyv[16], yyv[18],
                // yyv[17] and yyv[19].
                case 91:
                    {
                        state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_TableRef.Meta.Instance, true);
                        ((TLz_TableRef)state.yyval.yyTLz_Node).name = state.yyv[state.yysp - 3 - 1].yyTLz_Node;
                        ((TLz_TableRef)state.yyval.yyTLz_Node)._funcparamslist = state.yyv[state.yysp - 1 - 1].yyTLz_list;
                        ((TLz_TableRef)state.yyval.yyTLz_Node)._haswith = false;
                        ((TLz_TableRef)state.yyval.yyTLz_Node)._IsFunction = true;
                        state.yyval.yyTLz_Node.RawTokens.Add(state.yyv[state.yysp - 2 - 1].yyTSourceToken);
                        state.yyval.yyTLz_Node.RawTokens.Add(state.yyv[state.yysp - 0 - 1].yyTSourceToken); 
                        break;
                    };

            }
        }

        /// <summary>
        /// Rules 92 to 94 cover table references with an alias after a parameter list, with a hint
        /// list, or with a plain alias.
        /// </summary>
        private static void Reduce92To94([System.Runtime.InteropServices.In] TLzParserMsaccessSql Self, [System.Runtime.InteropServices.In] ref ds state, int yyruleno)
        {
            switch (yyruleno)
            {

                // Five symbols: rule 91's shape with an alias on top, so every other offset shifts
                // down by one. The as-cast leaves _newalias null if the top node is not a
                // TLz_AliasClause.
                case 92:
                    {
                        state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_TableRef.Meta.Instance, true);
                        ((TLz_TableRef)state.yyval.yyTLz_Node).name = state.yyv[state.yysp - 4 - 1].yyTLz_Node;
                        ((TLz_TableRef)state.yyval.yyTLz_Node)._newalias = state.yyv[state.yysp - 0 - 1].yyTLz_Node as TLz_AliasClause;
                        ((TLz_TableRef)state.yyval.yyTLz_Node)._funcparamslist = state.yyv[state.yysp - 2 - 1].yyTLz_list;
                        ((TLz_TableRef)state.yyval.yyTLz_Node)._haswith = false;
                        ((TLz_TableRef)state.yyval.yyTLz_Node)._IsFunction = true;
                        state.yyval.yyTLz_Node.RawTokens.Add(state.yyv[state.yysp - 3 - 1].yyTSourceToken);
                        state.yyval.yyTLz_Node.RawTokens.Add(state.yyv[state.yysp - 1 - 1].yyTSourceToken); 
                        break;
                    };
                // Five symbols: the name, two tokens, a list stored in mshintlist and a closing
                // token. _haswith is true here, while the function forms set it false, and
                // _IsFunction is not assigned.
                case 93:
                    {
                        state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_TableRef.Meta.Instance, true);
                        ((TLz_TableRef)state.yyval.yyTLz_Node).name = state.yyv[state.yysp - 4 - 1].yyTLz_Node;
                        ((TLz_TableRef)state.yyval.yyTLz_Node).mshintlist = state.yyv[state.yysp - 1 - 1].yyTLz_list;
                        ((TLz_TableRef)state.yyval.yyTLz_Node)._haswith = true;
                        state.yyval.yyTLz_Node.RawTokens.Add(state.yyv[state.yysp - 3 - 1].yyTSourceToken);
                        state.yyval.yyTLz_Node.RawTokens.Add(state.yyv[state.yysp - 2 - 1].yyTSourceToken);
                        state.yyval.yyTLz_Node.RawTokens.Add(state.yyv[state.yysp - 0 - 1].yyTSourceToken); 
                        break;
                    };
                // Name followed by an alias.
                case 94:
                    {
                        // The as-cast result is stored back into yyTLz_Node, so this is the same
                        // kind of node the other table-reference rules build.
                        state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_TableRef.Meta.Instance, true) as TLz_TableRef;
                        ((TLz_TableRef)state.yyval.yyTLz_Node).name = state.yyv[state.yysp - 1 - 1].yyTLz_Node;
                        ((TLz_TableRef)state.yyval.yyTLz_Node)._newalias = state.yyv[state.yysp - 0 - 1].yyTLz_Node as TLz_AliasClause; 
                        break;
                    };

            }
        }

        /// <summary>
        /// Rules 95 to 98 cover a function form with the alias before the parameters, a
        /// pass-through and two more name forms.
        /// </summary>
        private static void Reduce95To98([System.Runtime.InteropServices.In] TLzParserMsaccessSql Self, [System.Runtime.InteropServices.In] ref ds state, int yyruleno)
        {
            switch (yyruleno)
            {

                // Here the alias sits second, at yysp - 3 - 1, and the parameter list comes after
                // it, the reverse of rule 92's order; the same fields are set.
                case 95:
                    {
                        state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_TableRef.Meta.Instance, true) as TLz_TableRef;
                        ((TLz_TableRef)state.yyval.yyTLz_Node).name = state.yyv[state.yysp - 4 - 1].yyTLz_Node;
                        ((TLz_TableRef)state.yyval.yyTLz_Node)._newalias = state.yyv[state.yysp - 3 - 1].yyTLz_Node as TLz_AliasClause;
                        ((TLz_TableRef)state.yyval.yyTLz_Node)._funcparamslist = state.yyv[state.yysp - 1 - 1].yyTLz_list;
                        ((TLz_TableRef)state.yyval.yyTLz_Node)._haswith = false;
                        ((TLz_TableRef)state.yyval.yyTLz_Node)._IsFunction = true;
                        state.yyval.yyTLz_Node.RawTokens.Add(state.yyv[state.yysp - 2 - 1].yyTSourceToken);
                        state.yyval.yyTLz_Node.RawTokens.Add(state.yyv[state.yysp - 0 - 1].yyTSourceToken); 
                        break;
                    };
                // Passes the top node through unchanged.
                case 96:
                    {
                        state.yyval.yyTLz_Node = state.yyv[state.yysp - 0 - 1].yyTLz_Node; 
                        break;
                    };
                // Same as rule 90.
                case 97:
                    {
                        state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_TableRef.Meta.Instance, true);
                        ((TLz_TableRef)state.yyval.yyTLz_Node).name = state.yyv[state.yysp - 0 - 1].yyTLz_Node; 
                        break;
                    };
                // Same as rule 94.
                case 98:
                    {
                        state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_TableRef.Meta.Instance, true);
                        ((TLz_TableRef)state.yyval.yyTLz_Node).name = state.yyv[state.yysp - 1 - 1].yyTLz_Node;
                        ((TLz_TableRef)state.yyval.yyTLz_Node)._newalias = state.yyv[state.yysp - 0 - 1].yyTLz_Node as TLz_AliasClause; 
                        break;
                    };

            }
        }

        /// <summary>
        /// Rules 99 to 102 cover a pass-through and the nested and inner join-expression forms.
        /// </summary>
        private static void Reduce99To102([System.Runtime.InteropServices.In] TLzParserMsaccessSql Self, [System.Runtime.InteropServices.In] ref ds state, int yyruleno)
        {
            switch (yyruleno)
            {

                case 99:
                    {
                        state.yyval.yyTLz_Node = state.yyv[state.yysp - 0 - 1].yyTLz_Node; 
                        break;
                    };
                // Nested join with an alias, in four symbols. The inner expression at yysp - 2 - 1
                // becomes larg and rarg stays null. The two tokens around it go to RawTokens, and
                // the top symbol is the alias.
                case 100:
                    {
                        state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_JoinExpr.MetaClass.Instance, true);
                        ((TLz_JoinExpr)state.yyval.yyTLz_Node).jointype = TJoinType.JOIN_NESTED;
                        ((TLz_JoinExpr)state.yyval.yyTLz_Node).larg = state.yyv[state.yysp - 2 - 1].yyTLz_Node;
                        ((TLz_JoinExpr)state.yyval.yyTLz_Node).rarg = null;
                        ((TLz_JoinExpr)state.yyval.yyTLz_Node).newalias = state.yyv[state.yysp - 0 - 1].yyTLz_Node as TLz_AliasClause;
                        state.yyval.yyTLz_Node.RawTokens.Add(state.yyv[state.yysp - 3 - 1].yyTSourceToken);
                        state.yyval.yyTLz_Node.RawTokens.Add(state.yyv[state.yysp - 1 - 1].yyTSourceToken); 
                        break;
                    };
                // The same nested form without an alias. With three symbols the inner expression
                // is at yysp - 1 - 1, and newalias is not assigned.
                case 101:
                    {
                        state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_JoinExpr.MetaClass.Instance, true);
                        ((TLz_JoinExpr)state.yyval.yyTLz_Node).jointype = TJoinType.JOIN_NESTED;
                        ((TLz_JoinExpr)state.yyval.yyTLz_Node).larg = state.yyv[state.yysp - 1 - 1].yyTLz_Node;
                        ((TLz_JoinExpr)state.yyval.yyTLz_Node).rarg = null;
                        state.yyval.yyTLz_Node.RawTokens.Add(state.yyv[state.yysp - 2 - 1].yyTSourceToken);
                        state.yyval.yyTLz_Node.RawTokens.Add(state.yyv[state.yysp - 0 - 1].yyTSourceToken); 
                        break;
                    };
                // Four symbols: left operand, join token, right operand and qualifier node.
                // jointype is fixed to JOIN_INNER instead of being read from a TLz_DummyNode as in
                // rule 103.
                case 102:
                    {
                        state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_JoinExpr.MetaClass.Instance, true);
                        ((TLz_JoinExpr)state.yyval.yyTLz_Node).jointype = TJoinType.JOIN_INNER;
                        ((TLz_JoinExpr)state.yyval.yyTLz_Node).larg = state.yyv[state.yysp - 3 - 1].yyTLz_Node;
                        ((TLz_JoinExpr)state.yyval.yyTLz_Node).rarg = state.yyv[state.yysp - 1 - 1].yyTLz_Node;
                        ((TLz_JoinExpr)state.yyval.yyTLz_Node).quals = state.yyv[state.yysp - 0 - 1].yyTLz_Node;
                        state.yyval.yyTLz_Node.RawTokens.Add(state.yyv[state.yysp - 2 - 1].yyTSourceToken); 
                        break;
                    };

            }
        }

        /// <summary>
        /// Rules 103 to 105 cover the typed join expression and two of the join-kind rules whose
        /// int1 codes it reads.
        /// </summary>
        private static void Reduce103To105([System.Runtime.InteropServices.In] TLzParserMsaccessSql Self, [System.Runtime.InteropServices.In] ref ds state, int yyruleno)
        {
            switch (yyruleno)
            {

                // Five symbols: left operand, join-kind TLz_DummyNode, join token, right operand
                // and qualifier. The dummy's int1 is cast through byte to TJoinType, so it must
                // already hold the wanted member's value; rules 104 to 108 set that code. The
                // dummy itself is also kept in _join_type.
                case 103:
                    {
                        state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_JoinExpr.MetaClass.Instance, true);
                        ((TLz_JoinExpr)state.yyval.yyTLz_Node).jointype = (TJoinType)(byte)state.yyv[state.yysp - 3 - 1].yyTLz_DummyNode.int1;
                        ((TLz_JoinExpr)state.yyval.yyTLz_Node)._join_type = state.yyv[state.yysp - 3 - 1].yyTLz_DummyNode;
                        ((TLz_JoinExpr)state.yyval.yyTLz_Node).larg = state.yyv[state.yysp - 4 - 1].yyTLz_Node;
                        ((TLz_JoinExpr)state.yyval.yyTLz_Node).rarg = state.yyv[state.yysp - 1 - 1].yyTLz_Node;
                        ((TLz_JoinExpr)state.yyval.yyTLz_Node).quals = state.yyv[state.yysp - 0 - 1].yyTLz_Node;
                        state.yyval.yyTLz_Node.RawTokens.Add(state.yyv[state.yysp - 2 - 1].yyTSourceToken); 
                        break;
                    };
                // Two symbols: a keyword token and an inner TLz_DummyNode whose int1 picks the
                // code. An inner int1 of 0 gives 3 and any other value gives 6; for example, an
                // inner int1 of 1 gives 6.
                case 104:
                    {
                        state.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode;
                        if (state.yyv[state.yysp - 0 - 1].yyTLz_DummyNode.int1 == 0) state.yyval.yyTLz_DummyNode.int1 = 3;
                        else state.yyval.yyTLz_DummyNode.int1 = 6;
                        state.yyval.yyTLz_DummyNode.token1 = state.yyv[state.yysp - 1 - 1].yyTSourceToken;
                        // token2 takes the inner node's token1, so both keyword tokens can be
                        // reached from the one node.
                        state.yyval.yyTLz_DummyNode.token2 = state.yyv[state.yysp - 0 - 1].yyTLz_DummyNode.token1; 
                        break;
                    };
                // Same scheme as rule 104, with codes 4 and 7.
                case 105:
                    {
                        state.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode;
                        if (state.yyv[state.yysp - 0 - 1].yyTLz_DummyNode.int1 == 0) state.yyval.yyTLz_DummyNode.int1 = 4;
                        else state.yyval.yyTLz_DummyNode.int1 = 7;
                        state.yyval.yyTLz_DummyNode.token1 = state.yyv[state.yysp - 1 - 1].yyTSourceToken;
                        state.yyval.yyTLz_DummyNode.token2 = state.yyv[state.yysp - 0 - 1].yyTLz_DummyNode.token1; 
                        break;
                    };

            }
        }

        /// <summary>
        /// Rules 106 to 109 cover the last two-way join-kind rule, the single-token forms and the
        /// empty form.
        /// </summary>
        private static void Reduce106To109([System.Runtime.InteropServices.In] TLzParserMsaccessSql Self, [System.Runtime.InteropServices.In] ref ds state, int yyruleno)
        {
            switch (yyruleno)
            {

                // Same scheme as rules 104 and 105, with codes 5 and 8.
                case 106:
                    {
                        state.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode;
                        if (state.yyv[state.yysp - 0 - 1].yyTLz_DummyNode.int1 == 0) state.yyval.yyTLz_DummyNode.int1 = 5;
                        else state.yyval.yyTLz_DummyNode.int1 = 8;
                        state.yyval.yyTLz_DummyNode.token1 = state.yyv[state.yysp - 1 - 1].yyTSourceToken;
                        state.yyval.yyTLz_DummyNode.token2 = state.yyv[state.yysp - 0 - 1].yyTLz_DummyNode.token1; 
                        break;
                    };
                // Single token with the fixed code 9; there is no inner node to consult.
                case 107:
                    {
                        state.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode;
                        state.yyval.yyTLz_DummyNode.int1 = 9;
                        state.yyval.yyTLz_DummyNode.token1 = state.yyv[state.yysp - 0 - 1].yyTSourceToken; 
                        break;
                    };
                // Single token with code 1. A two-way rule that reads this node as its inner value
                // takes its second code, since only 0 selects the first.
                case 108:
                    {
                        state.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode;
                        state.yyval.yyTLz_DummyNode.int1 = 1;
                        state.yyval.yyTLz_DummyNode.token1 = state.yyv[state.yysp - 0 - 1].yyTSourceToken; 
                        break;
                    };
                // Empty alternative with code 0, which makes rules 104 to 106 take their first
                // code. token1 is not assigned because no token was read.
                case 109:
                    {
                        state.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode;
                        state.yyval.yyTLz_DummyNode.int1 = 0; 
                        break;
                    };

            }
        }

        /// <summary>
        /// Rules 110 to 113 cover join qualifiers and an optional node wrapped in a TLz_DummyNode.
        /// </summary>
        private static void Reduce110To113([System.Runtime.InteropServices.In] TLzParserMsaccessSql Self, [System.Runtime.InteropServices.In] ref ds state, int yyruleno)
        {
            switch (yyruleno)
            {

                // Four symbols: two tokens, a name list at yysp - 1 - 1 and a closing token.
                // joinqualtype 1 marks this list form, against 2 for the expression form in rule
                // 111.
                case 110:
                    {
                        state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_JoinQual.MetaClass.Instance, true);
                        ((TLz_JoinQual)state.yyval.yyTLz_Node).namelist = state.yyv[state.yysp - 1 - 1].yyTLz_list;
                        ((TLz_JoinQual)state.yyval.yyTLz_Node).joinqualtype = 1;
                        state.yyval.yyTLz_Node.RawTokens.Add(state.yyv[state.yysp - 3 - 1].yyTSourceToken);
                        state.yyval.yyTLz_Node.RawTokens.Add(state.yyv[state.yysp - 2 - 1].yyTSourceToken);
                        state.yyval.yyTLz_Node.RawTokens.Add(state.yyv[state.yysp - 0 - 1].yyTSourceToken); 
                        break;
                    };
                // Two symbols: a token, then the condition expression, stored in expr with
                // joinqualtype 2.
                case 111:
                    {
                        state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_JoinQual.MetaClass.Instance, true);
                        ((TLz_JoinQual)state.yyval.yyTLz_Node).expr = state.yyv[state.yysp - 0 - 1].yyTLz_Node;
                        ((TLz_JoinQual)state.yyval.yyTLz_Node).joinqualtype = 2;
                        state.yyval.yyTLz_Node.RawTokens.Add(state.yyv[state.yysp - 1 - 1].yyTSourceToken); 
                        break;
                    };
                // Optional node with a leading token: the node goes in node1 and the token in
                // RawTokens. Rule 113 is the empty alternative, with node1 null.
                case 112:
                    {
                        state.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode;
                        state.yyval.yyTLz_DummyNode.node1 = state.yyv[state.yysp - 0 - 1].yyTLz_Node;
                        state.yyval.yyTLz_DummyNode.RawTokens.Add(state.yyv[state.yysp - 1 - 1].yyTSourceToken); 
                        break;
                    };
                case 113:
                    {
                        state.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode;
                        state.yyval.yyTLz_DummyNode.node1 = null; 
                        break;
                    };

            }
        }

        /// <summary>
        /// Rules 114 to 116 build insert-statement nodes from a table reference and a
        /// TLzinsert_rest node on top of the stack.
        /// </summary>
        private static void Reduce114To116([System.Runtime.InteropServices.In] TLzParserMsaccessSql Self, [System.Runtime.InteropServices.In] ref ds state, int yyruleno)
        {
            switch (yyruleno)
            {

                // Four symbols: two leading tokens, the table reference at yysp - 1 - 1 and the
                // rest node on top. WithInto is not assigned, so it keeps whatever value the new
                // node starts with, while rules 115 and 117 set it false.
                case 114:
                    {
                        // targetList, columnList and selectStmt are copied from the rest node onto
                        // the statement. The direct casts need the top node to be a TLzinsert_rest
                        // or they throw InvalidCastException, whereas the as-cast into
                        // _insert_restnode would only give null.
                        state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_InsertStmt._TLzVtblPtr.Instance, true);
                        ((TLz_InsertStmt)state.yyval.yyTLz_Node)._tableref = state.yyv[state.yysp - 1 - 1].yyTLz_Node;
                        ((TLz_InsertStmt)state.yyval.yyTLz_Node)._insert_restnode = state.yyv[state.yysp - 0 - 1].yyTLz_Node as TLzinsert_rest;
                        ((TLz_InsertStmt)state.yyval.yyTLz_Node).targetList = ((TLzinsert_rest)state.yyv[state.yysp - 0 - 1].yyTLz_Node).targetList;
                        ((TLz_InsertStmt)state.yyval.yyTLz_Node).columnList = ((TLzinsert_rest)state.yyv[state.yysp - 0 - 1].yyTLz_Node).columnList;
                        ((TLz_InsertStmt)state.yyval.yyTLz_Node).selectStmt = ((TLzinsert_rest)state.yyv[state.yysp - 0 - 1].yyTLz_Node).selectStmt;
                        ((TLz_InsertStmt)state.yyval.yyTLz_Node).@alias = null;
                        state.yyval.yyTLz_Node.RawTokens.Add(state.yyv[state.yysp - 3 - 1].yyTSourceToken);
                        state.yyval.yyTLz_Node.RawTokens.Add(state.yyv[state.yysp - 2 - 1].yyTSourceToken); 
                        break;
                    };
                // Three-symbol form with a single leading token. The table reference is still at
                // yysp - 1 - 1, but only yysp - 2 - 1 goes to RawTokens.
                case 115:
                    {
                        state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_InsertStmt._TLzVtblPtr.Instance, true);
                        ((TLz_InsertStmt)state.yyval.yyTLz_Node).WithInto = false;
                        ((TLz_InsertStmt)state.yyval.yyTLz_Node)._tableref = state.yyv[state.yysp - 1 - 1].yyTLz_Node;
                        ((TLz_InsertStmt)state.yyval.yyTLz_Node)._insert_restnode = state.yyv[state.yysp - 0 - 1].yyTLz_Node as TLzinsert_rest;
                        ((TLz_InsertStmt)state.yyval.yyTLz_Node).targetList = ((TLzinsert_rest)state.yyv[state.yysp - 0 - 1].yyTLz_Node).targetList;
                        ((TLz_InsertStmt)state.yyval.yyTLz_Node).columnList = ((TLzinsert_rest)state.yyv[state.yysp - 0 - 1].yyTLz_Node).columnList;
                        ((TLz_InsertStmt)state.yyval.yyTLz_Node).selectStmt = ((TLzinsert_rest)state.yyv[state.yysp - 0 - 1].yyTLz_Node).selectStmt;
                        ((TLz_InsertStmt)state.yyval.yyTLz_Node).@alias = null;
                        state.yyval.yyTLz_Node.RawTokens.Add(state.yyv[state.yysp - 2 - 1].yyTSourceToken); 
                        break;
                    };
                // Like rule 114, except that the symbol at yysp - 1 - 1 is a bare name, wrapped in
                // a new TLz_TableRef before it is stored in _tableref.
                case 116:
                    {
                        state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_InsertStmt._TLzVtblPtr.Instance, true);
                        // Self.temp_node is a parser field that rule 117 also uses. It only serves
                        // as scratch here; the next such reduce overwrites it, and the statement
                        // keeps its own reference in _tableref.
                        Self.temp_node = Self.yaccmakenode(TLz_TableRef.Meta.Instance, true);
                        ((TLz_TableRef)Self.temp_node).name = state.yyv[state.yysp - 1 - 1].yyTLz_Node;
                        ((TLz_InsertStmt)state.yyval.yyTLz_Node)._tableref = Self.temp_node;
                        ((TLz_InsertStmt)state.yyval.yyTLz_Node)._insert_restnode = state.yyv[state.yysp - 0 - 1].yyTLz_Node as TLzinsert_rest;
                        ((TLz_InsertStmt)state.yyval.yyTLz_Node).targetList = ((TLzinsert_rest)state.yyv[state.yysp - 0 - 1].yyTLz_Node).targetList;
                        ((TLz_InsertStmt)state.yyval.yyTLz_Node).columnList = ((TLzinsert_rest)state.yyv[state.yysp - 0 - 1].yyTLz_Node).columnList;
                        ((TLz_InsertStmt)state.yyval.yyTLz_Node).selectStmt = ((TLzinsert_rest)state.yyv[state.yysp - 0 - 1].yyTLz_Node).selectStmt;
                        ((TLz_InsertStmt)state.yyval.yyTLz_Node).@alias = null;
                        state.yyval.yyTLz_Node.RawTokens.Add(state.yyv[state.yysp - 3 - 1].yyTSourceToken);
                        state.yyval.yyTLz_Node.RawTokens.Add(state.yyv[state.yysp - 2 - 1].yyTSourceToken); 
                        break;
                    };

            }
        }

        /// <summary>
        /// Rules 117 to 119 cover the single-token wrapped-name insert form and two table-reference
        /// forms.
        /// </summary>
        private static void Reduce117To119([System.Runtime.InteropServices.In] TLzParserMsaccessSql Self, [System.Runtime.InteropServices.In] ref ds state, int yyruleno)
        {
            switch (yyruleno)
            {

                // Combines rule 115's single leading token and WithInto false with rule 116's
                // wrapping of a bare name through Self.temp_node.
                case 117:
                    {
                        state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_InsertStmt._TLzVtblPtr.Instance, true);
                        ((TLz_InsertStmt)state.yyval.yyTLz_Node).WithInto = false;
                        Self.temp_node = Self.yaccmakenode(TLz_TableRef.Meta.Instance, true);
                        ((TLz_TableRef)Self.temp_node).name = state.yyv[state.yysp - 1 - 1].yyTLz_Node;
                        ((TLz_InsertStmt)state.yyval.yyTLz_Node)._tableref = Self.temp_node;
                        ((TLz_InsertStmt)state.yyval.yyTLz_Node)._insert_restnode = state.yyv[state.yysp - 0 - 1].yyTLz_Node as TLzinsert_rest;
                        ((TLz_InsertStmt)state.yyval.yyTLz_Node).targetList = ((TLzinsert_rest)state.yyv[state.yysp - 0 - 1].yyTLz_Node).targetList;
                        ((TLz_InsertStmt)state.yyval.yyTLz_Node).columnList = ((TLzinsert_rest)state.yyv[state.yysp - 0 - 1].yyTLz_Node).columnList;
                        ((TLz_InsertStmt)state.yyval.yyTLz_Node).selectStmt = ((TLzinsert_rest)state.yyv[state.yysp - 0 - 1].yyTLz_Node).selectStmt;
                        ((TLz_InsertStmt)state.yyval.yyTLz_Node).@alias = null;
                        state.yyval.yyTLz_Node.RawTokens.Add(state.yyv[state.yysp - 2 - 1].yyTSourceToken); 
                        break;
                    };
                // Same as rule 90: only name is set.
                case 118:
                    {
                        state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_TableRef.Meta.Instance, true);
                        ((TLz_TableRef)state.yyval.yyTLz_Node).name = state.yyv[state.yysp - 0 - 1].yyTLz_Node; 
                        break;
                    };
                // Three symbols: the name and the two tokens after it, kept in _stInsertLparen and
                // _stInsertRparen. _lstInsertColumns is set to null because this rule reads no
                // column list, and _haswith and _IsFunction are both set false.
                case 119:
                    {
                        state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_TableRef.Meta.Instance, true);
                        ((TLz_TableRef)state.yyval.yyTLz_Node).name = state.yyv[state.yysp - 2 - 1].yyTLz_Node;
                        ((TLz_TableRef)state.yyval.yyTLz_Node)._stInsertLparen = state.yyv[state.yysp - 1 - 1].yyTSourceToken;
                        ((TLz_TableRef)state.yyval.yyTLz_Node)._stInsertRparen = state.yyv[state.yysp - 0 - 1].yyTSourceToken;
                        ((TLz_TableRef)state.yyval.yyTLz_Node)._lstInsertColumns = null;
                        ((TLz_TableRef)state.yyval.yyTLz_Node)._haswith = false;
                        ((TLz_TableRef)state.yyval.yyTLz_Node)._IsFunction = false; 
                        break;
                    };

            }
        }

    }
}
