/*
 * Semantic actions for a table-driven parser of Oracle SQL, covering grammar rules 498 to 562.
 * These rules cover synonym and sequence creation, signed integer values, small keyword groupings
 * and ALTER TABLE with its options. Each private static method receives the parser instance, the
 * parser state by reference and one rule number, and its switch runs the action for that
 * reduction. Every action reads the values of the rule's right-hand symbols from state.yyv,
 * counting back from state.yysp, and writes the value of the left-hand side into state.yyval.
 * Trees and lists are built through the parser's yaccmakenode, yaccmakeList1 and yacclappend
 * helpers, and rule 562 also writes the parser fields temp_node and tmpnode.
 */
using Borland.Delphi;
using Borland.Delphi.System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace gudusoft.gsqlparser
{
    internal partial class TLzParserOracleSql: TLzCustomParser 
    {
        /// <summary>
        /// Handles rules 498 to 508. The index yyv[yysp - k - 1] picks the k-th symbol counted from
        /// the right end of the rule being reduced, so k = 0 is the last symbol and k = n - 1 is
        /// the first symbol of an n-symbol rule. A rule number that matches no case here leaves
        /// state unchanged.
        /// </summary>
        private static void ejf([In] TLzParserOracleSql Self, [In] ref ea state, int yyruleno)
        {
            switch (yyruleno)
            {
                case 498: 
                    // Passes through the value of the second-to-last symbol (k = 1); the last
                    // symbol's value is dropped. Rules 502 to 504 do the same.
                    state.yyval = state.yyv[state.yysp - 1 - 1];
                    break;
                case 500: 
                    // Passes through the sixth symbol from the right (k = 5) as the value of the
                    // whole rule.
                    state.yyval = state.yyv[state.yysp - 5 - 1];
                    break;
                case 501: 
                    // Passes through the seventh symbol from the right (k = 6).
                    state.yyval = state.yyv[state.yysp - 6 - 1];
                    break;
                case 502: 
                    state.yyval = state.yyv[state.yysp - 1 - 1];
                    break;
                case 503: 
                    state.yyval = state.yyv[state.yysp - 1 - 1];
                    break;
                case 504: 
                    state.yyval = state.yyv[state.yysp - 1 - 1];
                    break;
                case 505: 
                    // Passes the last symbol's value (k = 0) through unchanged; rule 507 does the
                    // same.
                    state.yyval = state.yyv[state.yysp - 0 - 1];
                    break;
                case 506: 
                    // Passes through the third symbol from the right (k = 2).
                    state.yyval = state.yyv[state.yysp - 2 - 1];
                    break;
                case 507: 
                    state.yyval = state.yyv[state.yysp - 0 - 1];
                    break;
                case 508: 
                    // Builds the synonym statement from six symbols read left to right at k = 5
                    // down to 0: the CREATE, PUBLIC and SYNONYM tokens, the synonym name, the FOR
                    // token and the target name. Tokens are read as yyTSourceToken and names as
                    // yyTLz_Attr. This form has no OR REPLACE, so _stOr and _stReplace are not
                    // assigned here.
                    state.yyval.yyTLz_Node = Self.yaccmakenode(_TOracleCreateSynonymStmt.MetaClass.Instance, true);
                    ((_TOracleCreateSynonymStmt) state.yyval.yyTLz_Node)._stCreate = state.yyv[state.yysp - 5 - 1].yyTSourceToken;
                    ((_TOracleCreateSynonymStmt) state.yyval.yyTLz_Node)._stPublic = state.yyv[state.yysp - 4 - 1].yyTSourceToken;
                    ((_TOracleCreateSynonymStmt) state.yyval.yyTLz_Node)._stSynonym = state.yyv[state.yysp - 3 - 1].yyTSourceToken;
                    ((_TOracleCreateSynonymStmt) state.yyval.yyTLz_Node)._ndSynonymName = state.yyv[state.yysp - 2 - 1].yyTLz_Attr;
                    ((_TOracleCreateSynonymStmt) state.yyval.yyTLz_Node)._stFor = state.yyv[state.yysp - 1 - 1].yyTSourceToken;
                    ((_TOracleCreateSynonymStmt) state.yyval.yyTLz_Node)._ndForName = state.yyv[state.yysp - 0 - 1].yyTLz_Attr;
                    break;
            }
        }
        
        /// <summary>
        /// Handles rules 509 to 512.
        /// </summary>
        private static void ejg([In] TLzParserOracleSql Self, [In] ref ea state, int yyruleno)
        {
            switch (yyruleno)
            {
                case 509: 
                    // Eight-symbol form of rule 508. CREATE moves to k = 7, and the OR and REPLACE
                    // tokens sit at k = 6 and 5. Offsets 4 down to 0 match rule 508, so those
                    // fields get the same symbols as in that rule.
                    state.yyval.yyTLz_Node = Self.yaccmakenode(_TOracleCreateSynonymStmt.MetaClass.Instance, true);
                    ((_TOracleCreateSynonymStmt) state.yyval.yyTLz_Node)._stCreate = state.yyv[state.yysp - 7 - 1].yyTSourceToken;
                    ((_TOracleCreateSynonymStmt) state.yyval.yyTLz_Node)._stOr = state.yyv[state.yysp - 6 - 1].yyTSourceToken;
                    ((_TOracleCreateSynonymStmt) state.yyval.yyTLz_Node)._stReplace = state.yyv[state.yysp - 5 - 1].yyTSourceToken;
                    ((_TOracleCreateSynonymStmt) state.yyval.yyTLz_Node)._stPublic = state.yyv[state.yysp - 4 - 1].yyTSourceToken;
                    ((_TOracleCreateSynonymStmt) state.yyval.yyTLz_Node)._stSynonym = state.yyv[state.yysp - 3 - 1].yyTSourceToken;
                    ((_TOracleCreateSynonymStmt) state.yyval.yyTLz_Node)._ndSynonymName = state.yyv[state.yysp - 2 - 1].yyTLz_Attr;
                    ((_TOracleCreateSynonymStmt) state.yyval.yyTLz_Node)._stFor = state.yyv[state.yysp - 1 - 1].yyTSourceToken;
                    ((_TOracleCreateSynonymStmt) state.yyval.yyTLz_Node)._ndForName = state.yyv[state.yysp - 0 - 1].yyTLz_Attr;
                    break;
                case 510: 
                    state.yyval = state.yyv[state.yysp - 0 - 1];
                    break;
                case 511: 
                    // Empty alternative. Only the token member of the result is set to null, so a
                    // reader of yyTSourceToken sees no token; this case does not touch the other
                    // members of yyval.
                    state.yyval.yyTSourceToken = null;
                    break;
                case 512: 
                    // Four symbols: CREATE token (k = 3), SEQUENCE token (k = 2), name (k = 1) and
                    // option list (k = 0). The list value is stored as it comes, so a null list
                    // stays null on the node.
                    state.yyval.yyTLz_Node = Self.yaccmakenode(_TOracleCreateSequenceStmt.MetaClass.Instance, true);
                    ((_TOracleCreateSequenceStmt) state.yyval.yyTLz_Node)._stCreate = state.yyv[state.yysp - 3 - 1].yyTSourceToken;
                    ((_TOracleCreateSequenceStmt) state.yyval.yyTLz_Node)._stSequence = state.yyv[state.yysp - 2 - 1].yyTSourceToken;
                    ((_TOracleCreateSequenceStmt) state.yyval.yyTLz_Node)._ndSequenceName = state.yyv[state.yysp - 1 - 1].yyTLz_Attr;
                    ((_TOracleCreateSequenceStmt) state.yyval.yyTLz_Node)._lstOptions = state.yyv[state.yysp - 0 - 1].yyTLz_list;
                    break;
            }
        }
        
        /// <summary>
        /// Handles rules 513 to 519: an option list and integer values with an optional sign.
        /// </summary>
        private static void ejh([In] TLzParserOracleSql Self, [In] ref ea state, int yyruleno)
        {
            switch (yyruleno)
            {
                case 513: 
                    state.yyval = state.yyv[state.yysp - 0 - 1];
                    break;
                case 514: 
                    // Empty list alternative. It yields null rather than an empty list, so code
                    // that reads such a list must check for null.
                    state.yyval.yyTLz_list = null;
                    break;
                case 515: 
                    // Starts a list from a single node. Rule 516 handles the left-recursive step:
                    // the existing list at k = 1 and the new node at k = 0 go to yacclappend. In a
                    // run of n items, the first passes through 515 and each later one through 516.
                    state.yyval.yyTLz_list = Self.yaccmakeList1(state.yyv[state.yysp - 0 - 1].yyTLz_Node, true);
                    break;
                case 516: 
                    state.yyval.yyTLz_list = Self.yacclappend(state.yyv[state.yysp - 1 - 1].yyTLz_list, state.yyv[state.yysp - 0 - 1].yyTLz_Node, true);
                    break;
                case 517: 
                    // Wraps the single token as a constant expression tagged T_Integer.
                    state.yyval.yyTLz_Node = Self.yaccmakeExprFromConst(state.yyv[state.yysp - 0 - 1].yyTSourceToken, TNodeTag.T_Integer);
                    break;
                case 518: 
                    // The token at k = 1 becomes the operator of a unary expression. Its left
                    // operand is null and its right operand is the integer constant built from the
                    // token at k = 0. For input such as - 5, the result is a unary node with
                    // operator - over the constant 5. Rule 519 builds the same shape.
                    state.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Unary, state.yyv[state.yysp - 1 - 1].yyTSourceToken, null, Self.yaccmakeExprFromConst(state.yyv[state.yysp - 0 - 1].yyTSourceToken, TNodeTag.T_Integer));
                    break;
                case 519: 
                    state.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Unary, state.yyv[state.yysp - 1 - 1].yyTSourceToken, null, Self.yaccmakeExprFromConst(state.yyv[state.yysp - 0 - 1].yyTSourceToken, TNodeTag.T_Integer));
                    break;
            }
        }
        
        /// <summary>
        /// Handles rules 520 to 524. Each one wraps tokens, and optionally a child node, in a
        /// TLz_DummyNode made by yaccmakenode.
        /// </summary>
        private static void eji([In] TLzParserOracleSql Self, [In] ref ea state, int yyruleno)
        {
            switch (yyruleno)
            {
                case 520: 
                    // Three symbols: the tokens at k = 2 and k = 1 go to token1 and token2, and
                    // the node at k = 0 goes to node1. Rule 521 fills the same fields the same
                    // way.
                    state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
                    ((TLz_DummyNode) state.yyval.yyTLz_Node).token1 = state.yyv[state.yysp - 2 - 1].yyTSourceToken;
                    ((TLz_DummyNode) state.yyval.yyTLz_Node).token2 = state.yyv[state.yysp - 1 - 1].yyTSourceToken;
                    ((TLz_DummyNode) state.yyval.yyTLz_Node).node1 = state.yyv[state.yysp - 0 - 1].yyTLz_Node;
                    break;
                case 521: 
                    state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
                    ((TLz_DummyNode) state.yyval.yyTLz_Node).token1 = state.yyv[state.yysp - 2 - 1].yyTSourceToken;
                    ((TLz_DummyNode) state.yyval.yyTLz_Node).token2 = state.yyv[state.yysp - 1 - 1].yyTSourceToken;
                    ((TLz_DummyNode) state.yyval.yyTLz_Node).node1 = state.yyv[state.yysp - 0 - 1].yyTLz_Node;
                    break;
                case 522: 
                    // Two symbols: the token at k = 1 goes to token1 and the node at k = 0 to
                    // node1. token2 is not assigned.
                    state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
                    ((TLz_DummyNode) state.yyval.yyTLz_Node).token1 = state.yyv[state.yysp - 1 - 1].yyTSourceToken;
                    ((TLz_DummyNode) state.yyval.yyTLz_Node).node1 = state.yyv[state.yysp - 0 - 1].yyTLz_Node;
                    break;
                case 523: 
                    // One symbol: only token1 is set.
                    state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
                    ((TLz_DummyNode) state.yyval.yyTLz_Node).token1 = state.yyv[state.yysp - 0 - 1].yyTSourceToken;
                    break;
                case 524: 
                    // Same shape and field mapping as rule 522.
                    state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
                    ((TLz_DummyNode) state.yyval.yyTLz_Node).token1 = state.yyv[state.yysp - 1 - 1].yyTSourceToken;
                    ((TLz_DummyNode) state.yyval.yyTLz_Node).node1 = state.yyv[state.yysp - 0 - 1].yyTLz_Node;
                    break;
            }
        }
        
        /// <summary>
        /// Handles rules 525 to 529, each wrapping one token, or one token and one node, in a
        /// TLz_DummyNode.
        /// </summary>
        private static void ejj([In] TLzParserOracleSql Self, [In] ref ea state, int yyruleno)
        {
            switch (yyruleno)
            {
                case 525: 
                    // One-token wrapper; rules 526, 527 and 529 do the same with their own single
                    // token.
                    state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
                    ((TLz_DummyNode) state.yyval.yyTLz_Node).token1 = state.yyv[state.yysp - 0 - 1].yyTSourceToken;
                    break;
                case 526: 
                    state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
                    ((TLz_DummyNode) state.yyval.yyTLz_Node).token1 = state.yyv[state.yysp - 0 - 1].yyTSourceToken;
                    break;
                case 527: 
                    state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
                    ((TLz_DummyNode) state.yyval.yyTLz_Node).token1 = state.yyv[state.yysp - 0 - 1].yyTSourceToken;
                    break;
                case 528: 
                    // The token at k = 1 goes to token1 and the node at k = 0 to node1.
                    state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
                    ((TLz_DummyNode) state.yyval.yyTLz_Node).token1 = state.yyv[state.yysp - 1 - 1].yyTSourceToken;
                    ((TLz_DummyNode) state.yyval.yyTLz_Node).node1 = state.yyv[state.yysp - 0 - 1].yyTLz_Node;
                    break;
                case 529: 
                    state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
                    ((TLz_DummyNode) state.yyval.yyTLz_Node).token1 = state.yyv[state.yysp - 0 - 1].yyTSourceToken;
                    break;
            }
        }
        
        /// <summary>
        /// Handles rules 530, 531 and 536.
        /// </summary>
        private static void ejk([In] TLzParserOracleSql Self, [In] ref ea state, int yyruleno)
        {
            switch (yyruleno)
            {
                case 530: 
                    // One-token wrapper; rule 531 is identical.
                    state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
                    ((TLz_DummyNode) state.yyval.yyTLz_Node).token1 = state.yyv[state.yysp - 0 - 1].yyTSourceToken;
                    break;
                case 531: 
                    state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
                    ((TLz_DummyNode) state.yyval.yyTLz_Node).token1 = state.yyv[state.yysp - 0 - 1].yyTSourceToken;
                    break;
                case 536: 
                    // Builds the ALTER TABLE statement from five symbols: ALTER (k = 4), TABLE (k
                    // = 3), table name (k = 2), option list (k = 1) and the trailing
                    // enable/disable clause node (k = 0).
                    state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_alterTableStmt.aao.ibs, true);
                    ((TLz_alterTableStmt) state.yyval.yyTLz_Node)._kwAlter = state.yyv[state.yysp - 4 - 1].yyTSourceToken;
                    ((TLz_alterTableStmt) state.yyval.yyTLz_Node)._kwTable = state.yyv[state.yysp - 3 - 1].yyTSourceToken;
                    ((TLz_alterTableStmt) state.yyval.yyTLz_Node)._ndTablename = state.yyv[state.yysp - 2 - 1].yyTLz_Attr;
                    ((TLz_alterTableStmt) state.yyval.yyTLz_Node)._ndAlterOptionList = state.yyv[state.yysp - 1 - 1].yyTLz_list;
                    ((TLz_alterTableStmt) state.yyval.yyTLz_Node)._ndOpt_enable_disable_clauses = state.yyv[state.yysp - 0 - 1].yyTLz_Node;
                    break;
            }
        }
        
        /// <summary>
        /// Handles rules 537 to 540.
        /// </summary>
        private static void ejl([In] TLzParserOracleSql Self, [In] ref ea state, int yyruleno)
        {
            switch (yyruleno)
            {
                case 537: 
                    // Same five-symbol layout and field mapping as rule 536.
                    state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_alterTableStmt.aao.ibs, true);
                    ((TLz_alterTableStmt) state.yyval.yyTLz_Node)._kwAlter = state.yyv[state.yysp - 4 - 1].yyTSourceToken;
                    ((TLz_alterTableStmt) state.yyval.yyTLz_Node)._kwTable = state.yyv[state.yysp - 3 - 1].yyTSourceToken;
                    ((TLz_alterTableStmt) state.yyval.yyTLz_Node)._ndTablename = state.yyv[state.yysp - 2 - 1].yyTLz_Attr;
                    ((TLz_alterTableStmt) state.yyval.yyTLz_Node)._ndAlterOptionList = state.yyv[state.yysp - 1 - 1].yyTLz_list;
                    ((TLz_alterTableStmt) state.yyval.yyTLz_Node)._ndOpt_enable_disable_clauses = state.yyv[state.yysp - 0 - 1].yyTLz_Node;
                    break;
                case 538: 
                    // Same five symbols, but the value at k = 1 is a single node. yaccmakeList1
                    // wraps it so that _ndAlterOptionList holds a list here too, as in rules 536
                    // and 537.
                    state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_alterTableStmt.aao.ibs, true);
                    ((TLz_alterTableStmt) state.yyval.yyTLz_Node)._kwAlter = state.yyv[state.yysp - 4 - 1].yyTSourceToken;
                    ((TLz_alterTableStmt) state.yyval.yyTLz_Node)._kwTable = state.yyv[state.yysp - 3 - 1].yyTSourceToken;
                    ((TLz_alterTableStmt) state.yyval.yyTLz_Node)._ndTablename = state.yyv[state.yysp - 2 - 1].yyTLz_Attr;
                    ((TLz_alterTableStmt) state.yyval.yyTLz_Node)._ndAlterOptionList = Self.yaccmakeList1(state.yyv[state.yysp - 1 - 1].yyTLz_Node, true);
                    ((TLz_alterTableStmt) state.yyval.yyTLz_Node)._ndOpt_enable_disable_clauses = state.yyv[state.yysp - 0 - 1].yyTLz_Node;
                    break;
                case 539: 
                    // Four-symbol form with no option list. Every offset shifts down by one, and
                    // _ndAlterOptionList is not assigned here.
                    state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_alterTableStmt.aao.ibs, true);
                    ((TLz_alterTableStmt) state.yyval.yyTLz_Node)._kwAlter = state.yyv[state.yysp - 3 - 1].yyTSourceToken;
                    ((TLz_alterTableStmt) state.yyval.yyTLz_Node)._kwTable = state.yyv[state.yysp - 2 - 1].yyTSourceToken;
                    ((TLz_alterTableStmt) state.yyval.yyTLz_Node)._ndTablename = state.yyv[state.yysp - 1 - 1].yyTLz_Attr;
                    ((TLz_alterTableStmt) state.yyval.yyTLz_Node)._ndOpt_enable_disable_clauses = state.yyv[state.yysp - 0 - 1].yyTLz_Node;
                    break;
                case 540: 
                    // Starts the option list from one node; rule 541 appends each later option.
                    state.yyval.yyTLz_list = Self.yaccmakeList1(state.yyv[state.yysp - 0 - 1].yyTLz_Node, true);
                    break;
            }
        }
        
        /// <summary>
        /// Handles rules 541 to 545. Apart from rule 541, each builds one TLzAlterTableOption, and
        /// its atOption value marks which member field the case filled.
        /// </summary>
        private static void ejm([In] TLzParserOracleSql Self, [In] ref ea state, int yyruleno)
        {
            switch (yyruleno)
            {
                case 541: 
                    // Left-recursive append: the existing list at k = 1 gets the new option node
                    // at k = 0.
                    state.yyval.yyTLz_list = Self.yacclappend(state.yyv[state.yysp - 1 - 1].yyTLz_list, state.yyv[state.yysp - 0 - 1].yyTLz_Node, true);
                    break;
                case 542: 
                    // The physical-attributes child node is stored as it comes.
                    state.yyval.yyTLz_Node = Self.yaccmakenode(TLzAlterTableOption.MetaClass.Instance, true);
                    ((TLzAlterTableOption) state.yyval.yyTLz_Node).atOption = TLzAlterTableOptionType.atoOraclePhysicalAttrs;
                    ((TLzAlterTableOption) state.yyval.yyTLz_Node)._OraclePhysicalAttrs = state.yyv[state.yysp - 0 - 1].yyTLz_Node;
                    break;
                case 543: 
                    // The as cast stores null in _OracleLogClause when the child is not a
                    // TLz_DummyNode, instead of raising an error.
                    state.yyval.yyTLz_Node = Self.yaccmakenode(TLzAlterTableOption.MetaClass.Instance, true);
                    ((TLzAlterTableOption) state.yyval.yyTLz_Node).atOption = TLzAlterTableOptionType.atoOracleLogClause;
                    ((TLzAlterTableOption) state.yyval.yyTLz_Node)._OracleLogClause = state.yyv[state.yysp - 0 - 1].yyTLz_Node as TLz_DummyNode;
                    break;
                case 544: 
                    // Stores a single token in _OracleCache under kind atoOracleTableP. Rule 545
                    // does the same, so the two rules are told apart only by the token itself.
                    state.yyval.yyTLz_Node = Self.yaccmakenode(TLzAlterTableOption.MetaClass.Instance, true);
                    ((TLzAlterTableOption) state.yyval.yyTLz_Node).atOption = TLzAlterTableOptionType.atoOracleTableP;
                    ((TLzAlterTableOption) state.yyval.yyTLz_Node)._OracleCache = state.yyv[state.yysp - 0 - 1].yyTSourceToken;
                    break;
                case 545: 
                    state.yyval.yyTLz_Node = Self.yaccmakenode(TLzAlterTableOption.MetaClass.Instance, true);
                    ((TLzAlterTableOption) state.yyval.yyTLz_Node).atOption = TLzAlterTableOptionType.atoOracleTableP;
                    ((TLzAlterTableOption) state.yyval.yyTLz_Node)._OracleCache = state.yyv[state.yysp - 0 - 1].yyTSourceToken;
                    break;
            }
        }
        
        /// <summary>
        /// Handles rules 546 to 549, more options of kind atoOracleTableP.
        /// </summary>
        private static void ejn([In] TLzParserOracleSql Self, [In] ref ea state, int yyruleno)
        {
            switch (yyruleno)
            {
                case 546: 
                    // Stores a single token in _OracleMonitoring; rule 547 is identical.
                    state.yyval.yyTLz_Node = Self.yaccmakenode(TLzAlterTableOption.MetaClass.Instance, true);
                    ((TLzAlterTableOption) state.yyval.yyTLz_Node).atOption = TLzAlterTableOptionType.atoOracleTableP;
                    ((TLzAlterTableOption) state.yyval.yyTLz_Node)._OracleMonitoring = state.yyv[state.yysp - 0 - 1].yyTSourceToken;
                    break;
                case 547: 
                    state.yyval.yyTLz_Node = Self.yaccmakenode(TLzAlterTableOption.MetaClass.Instance, true);
                    ((TLzAlterTableOption) state.yyval.yyTLz_Node).atOption = TLzAlterTableOptionType.atoOracleTableP;
                    ((TLzAlterTableOption) state.yyval.yyTLz_Node)._OracleMonitoring = state.yyv[state.yysp - 0 - 1].yyTSourceToken;
                    break;
                case 548: 
                    // Three tokens stored in source order: k = 2 to _OracleRename, k = 1 to
                    // _OracleRename2 and k = 0 to _OracleRename3.
                    state.yyval.yyTLz_Node = Self.yaccmakenode(TLzAlterTableOption.MetaClass.Instance, true);
                    ((TLzAlterTableOption) state.yyval.yyTLz_Node).atOption = TLzAlterTableOptionType.atoOracleTableP;
                    ((TLzAlterTableOption) state.yyval.yyTLz_Node)._OracleRename = state.yyv[state.yysp - 2 - 1].yyTSourceToken;
                    ((TLzAlterTableOption) state.yyval.yyTLz_Node)._OracleRename2 = state.yyv[state.yysp - 1 - 1].yyTSourceToken;
                    ((TLzAlterTableOption) state.yyval.yyTLz_Node)._OracleRename3 = state.yyv[state.yysp - 0 - 1].yyTSourceToken;
                    break;
                case 549: 
                    // One-token form: the token goes to _OracleParallel, and _OracleParallel2 is
                    // not assigned.
                    state.yyval.yyTLz_Node = Self.yaccmakenode(TLzAlterTableOption.MetaClass.Instance, true);
                    ((TLzAlterTableOption) state.yyval.yyTLz_Node).atOption = TLzAlterTableOptionType.atoOracleTableP;
                    ((TLzAlterTableOption) state.yyval.yyTLz_Node)._OracleParallel = state.yyv[state.yysp - 0 - 1].yyTSourceToken;
                    break;
            }
        }
        
        /// <summary>
        /// Handles rules 550 to 555.
        /// </summary>
        private static void ejo([In] TLzParserOracleSql Self, [In] ref ea state, int yyruleno)
        {
            switch (yyruleno)
            {
                case 550: 
                    // Two-token form: the first token goes to _OracleParallel and the second to
                    // _OracleParallel2. Rule 551 is the one-token form.
                    state.yyval.yyTLz_Node = Self.yaccmakenode(TLzAlterTableOption.MetaClass.Instance, true);
                    ((TLzAlterTableOption) state.yyval.yyTLz_Node).atOption = TLzAlterTableOptionType.atoOracleTableP;
                    ((TLzAlterTableOption) state.yyval.yyTLz_Node)._OracleParallel = state.yyv[state.yysp - 1 - 1].yyTSourceToken;
                    ((TLzAlterTableOption) state.yyval.yyTLz_Node)._OracleParallel2 = state.yyv[state.yysp - 0 - 1].yyTSourceToken;
                    break;
                case 551: 
                    state.yyval.yyTLz_Node = Self.yaccmakenode(TLzAlterTableOption.MetaClass.Instance, true);
                    ((TLzAlterTableOption) state.yyval.yyTLz_Node).atOption = TLzAlterTableOptionType.atoOracleTableP;
                    ((TLzAlterTableOption) state.yyval.yyTLz_Node)._OracleParallel = state.yyv[state.yysp - 0 - 1].yyTSourceToken;
                    break;
                case 552: 
                    // Start-and-append pair for a list, with the same pattern as rules 540 and
                    // 541: one node starts the list, and rule 553 appends the node at k = 0 to the
                    // list at k = 1.
                    state.yyval.yyTLz_list = Self.yaccmakeList1(state.yyv[state.yysp - 0 - 1].yyTLz_Node, true);
                    break;
                case 553: 
                    state.yyval.yyTLz_list = Self.yacclappend(state.yyv[state.yysp - 1 - 1].yyTLz_list, state.yyv[state.yysp - 0 - 1].yyTLz_Node, true);
                    break;
                case 554: 
                    // Rules 554 and 555 pass the single symbol's value through unchanged.
                    state.yyval = state.yyv[state.yysp - 0 - 1];
                    break;
                case 555: 
                    state.yyval = state.yyv[state.yysp - 0 - 1];
                    break;
            }
        }
        
        /// <summary>
        /// Handles rules 556 to 559.
        /// </summary>
        private static void ejp([In] TLzParserOracleSql Self, [In] ref ea state, int yyruleno)
        {
            switch (yyruleno)
            {
                case 556: 
                    // Rules 556 and 557 pass the single symbol's value through unchanged.
                    state.yyval = state.yyv[state.yysp - 0 - 1];
                    break;
                case 557: 
                    state.yyval = state.yyv[state.yysp - 0 - 1];
                    break;
                case 558: 
                    // Four symbols: ADD (k = 3), left parenthesis (k = 2), element list (k = 1)
                    // and right parenthesis (k = 0). Both parenthesis tokens are kept, _withparens
                    // is set true and opt_rw_column is cleared to null.
                    state.yyval.yyTLz_Node = Self.yaccmakenode(TLzAlterTableOption.MetaClass.Instance, true);
                    ((TLzAlterTableOption) state.yyval.yyTLz_Node).atOption = TLzAlterTableOptionType.atoAddColumn;
                    ((TLzAlterTableOption) state.yyval.yyTLz_Node).opt_rw_column = null;
                    ((TLzAlterTableOption) state.yyval.yyTLz_Node).TableElementList = state.yyv[state.yysp - 1 - 1].yyTLz_list;
                    ((TLzAlterTableOption) state.yyval.yyTLz_Node)._stAdd = state.yyv[state.yysp - 3 - 1].yyTSourceToken;
                    ((TLzAlterTableOption) state.yyval.yyTLz_Node)._stLparen = state.yyv[state.yysp - 2 - 1].yyTSourceToken;
                    ((TLzAlterTableOption) state.yyval.yyTLz_Node)._stRparen = state.yyv[state.yysp - 0 - 1].yyTSourceToken;
                    ((TLzAlterTableOption) state.yyval.yyTLz_Node)._withparens = true;
                    break;
                case 559: 
                    // Two symbols: ADD (k = 1) and one element (k = 0). yaccmakeList1 wraps the
                    // element, so TableElementList is a list in both forms. The parenthesis fields
                    // are null and _withparens is false, which is how this form differs from rule
                    // 558.
                    state.yyval.yyTLz_Node = Self.yaccmakenode(TLzAlterTableOption.MetaClass.Instance, true);
                    ((TLzAlterTableOption) state.yyval.yyTLz_Node).atOption = TLzAlterTableOptionType.atoAddColumn;
                    ((TLzAlterTableOption) state.yyval.yyTLz_Node).opt_rw_column = null;
                    ((TLzAlterTableOption) state.yyval.yyTLz_Node).TableElementList = Self.yaccmakeList1(state.yyv[state.yysp - 0 - 1].yyTLz_Node, true);
                    ((TLzAlterTableOption) state.yyval.yyTLz_Node)._stAdd = state.yyv[state.yysp - 1 - 1].yyTSourceToken;
                    ((TLzAlterTableOption) state.yyval.yyTLz_Node)._stLparen = null;
                    ((TLzAlterTableOption) state.yyval.yyTLz_Node)._stRparen = null;
                    ((TLzAlterTableOption) state.yyval.yyTLz_Node)._withparens = false;
                    break;
            }
        }
        
        /// <summary>
        /// Handles rules 560 to 562.
        /// </summary>
        private static void ejq([In] TLzParserOracleSql Self, [In] ref ea state, int yyruleno)
        {
            switch (yyruleno)
            {
                case 560: 
                    // Mirrors rule 558 with kind atoModifyColumn. The leading keyword token still
                    // goes into the field named _stAdd.
                    state.yyval.yyTLz_Node = Self.yaccmakenode(TLzAlterTableOption.MetaClass.Instance, true);
                    ((TLzAlterTableOption) state.yyval.yyTLz_Node).atOption = TLzAlterTableOptionType.atoModifyColumn;
                    ((TLzAlterTableOption) state.yyval.yyTLz_Node).opt_rw_column = null;
                    ((TLzAlterTableOption) state.yyval.yyTLz_Node).TableElementList = state.yyv[state.yysp - 1 - 1].yyTLz_list;
                    ((TLzAlterTableOption) state.yyval.yyTLz_Node)._stAdd = state.yyv[state.yysp - 3 - 1].yyTSourceToken;
                    ((TLzAlterTableOption) state.yyval.yyTLz_Node)._stLparen = state.yyv[state.yysp - 2 - 1].yyTSourceToken;
                    ((TLzAlterTableOption) state.yyval.yyTLz_Node)._stRparen = state.yyv[state.yysp - 0 - 1].yyTSourceToken;
                    ((TLzAlterTableOption) state.yyval.yyTLz_Node)._withparens = true;
                    break;
                case 561: 
                    // Unlike rule 559, the single element is stored in columnDef rather than
                    // wrapped into TableElementList. The as cast leaves columnDef null if the node
                    // is not a TLzColumnDef.
                    state.yyval.yyTLz_Node = Self.yaccmakenode(TLzAlterTableOption.MetaClass.Instance, true);
                    ((TLzAlterTableOption) state.yyval.yyTLz_Node).atOption = TLzAlterTableOptionType.atoModifyColumn;
                    ((TLzAlterTableOption) state.yyval.yyTLz_Node).opt_rw_column = null;
                    ((TLzAlterTableOption) state.yyval.yyTLz_Node).columnDef = state.yyv[state.yysp - 0 - 1].yyTLz_Node as TLzColumnDef;
                    ((TLzAlterTableOption) state.yyval.yyTLz_Node)._stAdd = state.yyv[state.yysp - 1 - 1].yyTSourceToken;
                    ((TLzAlterTableOption) state.yyval.yyTLz_Node)._stLparen = null;
                    ((TLzAlterTableOption) state.yyval.yyTLz_Node)._stRparen = null;
                    ((TLzAlterTableOption) state.yyval.yyTLz_Node)._withparens = false;
                    break;
                case 562: 
                    // Five symbols: four tokens (k = 4 down to 1) followed by a node (k = 0).
                    state.yyval.yyTLz_Node = Self.yaccmakenode(TLzAlterTableOption.MetaClass.Instance, true);
                    ((TLzAlterTableOption) state.yyval.yyTLz_Node).atOption = TLzAlterTableOptionType.atoSetUnUsedColumn;
                    // Keeps the whole clause on a TLz_DummyNode: token1 to token4 and node1 are
                    // filled, int2 is set to 1, and the node is attached as _OracleDropColumn.
                    // Self.temp_node is a parser field used as scratch, and it still holds this
                    // node after the case returns.
                    Self.temp_node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
                    ((TLz_DummyNode) Self.temp_node).int2 = 1;
                    ((TLz_DummyNode) Self.temp_node).token1 = state.yyv[state.yysp - 4 - 1].yyTSourceToken;
                    ((TLz_DummyNode) Self.temp_node).token2 = state.yyv[state.yysp - 3 - 1].yyTSourceToken;
                    ((TLz_DummyNode) Self.temp_node).token3 = state.yyv[state.yysp - 2 - 1].yyTSourceToken;
                    ((TLz_DummyNode) Self.temp_node).token4 = state.yyv[state.yysp - 1 - 1].yyTSourceToken;
                    ((TLz_DummyNode) Self.temp_node).node1 = state.yyv[state.yysp - 0 - 1].yyTLz_Node;
                    ((TLzAlterTableOption) state.yyval.yyTLz_Node)._OracleDropColumn = Self.temp_node as TLz_DummyNode;
                    // The token at k = 1, already stored as token4, is also set as the relname of
                    // a new TLz_Attr, which is assigned to _ndColumnName. The same token can
                    // therefore be reached from both places. Self.tmpnode is a second scratch
                    // field.
                    Self.tmpnode = Self.yaccmakenode(TLz_Attr.MetaClass.Instance, true);
                    ((TLz_Attr) Self.tmpnode).relname = state.yyv[state.yysp - 1 - 1].yyTSourceToken;
                    ((TLzAlterTableOption) state.yyval.yyTLz_Node)._ndColumnName = Self.tmpnode as TLz_Attr;
                    break;
            }
        }
    }
}
