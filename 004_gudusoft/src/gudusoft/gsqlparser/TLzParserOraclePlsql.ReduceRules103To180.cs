/*
 * Runs the semantic actions for a block of grammar reductions: each static method switches on a
 * rule number and handles a few consecutive cases between 103 and 180. Every action reads the
 * symbols of the rule just matched from the yyv stack, counting back from yysp. It stores its
 * result in yyval, usually an expression node from yaccmakeA_Expr, a list from yacclappend or
 * yaccmakeList1, or a dummy node carrying an int and a token. Rules 110 to 112 build dummy nodes
 * with int1 and token1, and rules 105, 160 and 161 read those two fields from a dummy node on the
 * stack to set groupcompareType and sub_type on a comparison. The instance fields tmpnode and
 * tmpnode2 are scratch slots that are set and read within a single case, so no case may rely on
 * what a previous reduction left in them. A rule number that a method does not list falls through
 * its switch and leaves yyval as it was.
 */
namespace gudusoft.gsqlparser {
    using  System ;
    using  System . Collections ;
    using  System . IO ;

    using   Array = System . Array ;
    using  Math = System . Math ;

    using  Borland . Delphi ;
    using  Borland . Delphi . System ;

    using Borland . Vcl . Classes ;
    using  Borland . Vcl . SysConst ;



    internal partial class TLzParserOraclePlsql : TLzCustomParser {
        /// <summary>
        /// Handles rules 103 to 105, which compare a parenthesized list on the left with a subquery
        /// or another parenthesized list on the right. Unlike most methods here, it takes the stack
        /// reference first and Self second, so callers must pass them in this order.
        /// </summary>
        static void esl([System.Runtime.InteropServices.In] ref el a, [System.Runtime.InteropServices.In] TLzParserOraclePlsql Self, int yyruleno){
            switch(yyruleno){
            case 103:{
                    // Five symbols: left parenthesis at offset 4, list at 3, right parenthesis at
                    // 2, operator token at 1 and subquery node at 0. Offset k is read from
                    // yyv[yysp - k - 1], so offset 0 is the rightmost symbol. The list is wrapped
                    // in a parenthesis node and held in tmpnode until the comparison is built.
                    Self.tmpnode = Self.yaccmakeA_Expr(TLzOpType.Expr_Parenthesis, null, a.yyv[a.yysp - 3 - 1].yyTLz_list, null);
                    ( Self.tmpnode as TLzCustomExpression )._stLparen = a.yyv[a.yysp - 4 - 1].yyTSourceToken;
                    ( Self.tmpnode as TLzCustomExpression )._stRparen = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
                    // The subquery node becomes the left operand of an Expr_subquery wrapper with
                    // no operator token, and that wrapper is the right side of the comparison.
                    a.yyval.yyTLz_node = Self.yaccmakeA_Expr(TLzOpType.Expr_Comparison, a.yyv[a.yysp - 1 - 1].yyTSourceToken, Self.tmpnode, Self.yaccmakeA_Expr(TLzOpType.Expr_subquery, null, a.yyv[a.yysp - 0 - 1].yyTLz_node, null));
                }
                break;
            case 104:{
                    // Seven symbols, a parenthesized list, an operator and a second parenthesized
                    // list: the left group occupies offsets 6 to 4, the operator token is at 3 and
                    // the right group is at 2 to 0.
                    Self.tmpnode = Self.yaccmakeA_Expr(TLzOpType.Expr_Parenthesis, null, a.yyv[a.yysp - 5 - 1].yyTLz_list, null);
                    ( Self.tmpnode as TLzCustomExpression )._stLparen = a.yyv[a.yysp - 6 - 1].yyTSourceToken;
                    ( Self.tmpnode as TLzCustomExpression )._stRparen = a.yyv[a.yysp - 4 - 1].yyTSourceToken;

                    // tmpnode2 is needed because tmpnode still holds the left group until the
                    // comparison below takes both.
                    Self.tmpnode2 = Self.yaccmakeA_Expr(TLzOpType.Expr_Parenthesis, null, a.yyv[a.yysp - 1 - 1].yyTLz_list, null);
                    ( Self.tmpnode2 as TLzCustomExpression )._stLparen = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
                    ( Self.tmpnode2 as TLzCustomExpression )._stRparen = a.yyv[a.yysp - 0 - 1].yyTSourceToken;

                    a.yyval.yyTLz_node = Self.yaccmakeA_Expr(TLzOpType.Expr_Comparison, a.yyv[a.yysp - 3 - 1].yyTSourceToken, Self.tmpnode, Self.tmpnode2);

                }
                break;
            case 105:{
                    // Eight symbols: this is rule 104's layout with a dummy node at offset 3,
                    // between the operator at offset 4 and the right group, so every left-side
                    // offset shifts up by one.
                    Self.tmpnode = Self.yaccmakeA_Expr(TLzOpType.Expr_Parenthesis, null, a.yyv[a.yysp - 6 - 1].yyTLz_list, null);
                    ( Self.tmpnode as TLzCustomExpression )._stLparen = a.yyv[a.yysp - 7 - 1].yyTSourceToken;
                    ( Self.tmpnode as TLzCustomExpression )._stRparen = a.yyv[a.yysp - 5 - 1].yyTSourceToken;

                    Self.tmpnode2 = Self.yaccmakeA_Expr(TLzOpType.Expr_Parenthesis, null, a.yyv[a.yysp - 1 - 1].yyTLz_list, null);
                    ( Self.tmpnode2 as TLzCustomExpression )._stLparen = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
                    ( Self.tmpnode2 as TLzCustomExpression )._stRparen = a.yyv[a.yysp - 0 - 1].yyTSourceToken;

                    a.yyval.yyTLz_node = Self.yaccmakeA_Expr(TLzOpType.Expr_Comparison, a.yyv[a.yysp - 4 - 1].yyTSourceToken, Self.tmpnode, Self.tmpnode2);
                    (a.yyval.yyTLz_node as TLzCustomExpression).groupcompareType = (TLzOPGroupCompareType)((byte)a.yyv[a.yysp - 3 - 1].yyTLz_DummyNode.int1);
                    (a.yyval.yyTLz_node as TLzCustomExpression).sub_type = a.yyv[a.yysp - 3 - 1].yyTLz_DummyNode.token1;
                }
                break;
            }
        }

        /// <summary>
        /// Handles rules 106 to 110 and, like esl, takes the stack reference before Self.
        /// </summary>
        static void esm([System.Runtime.InteropServices.In] ref el a, [System.Runtime.InteropServices.In] TLzParserOraclePlsql Self, int yyruleno){
            switch(yyruleno){
            case 106:{
                    // Same seven-symbol layout as rule 104, but the node is typed Expr_Other
                    // instead of Expr_Comparison, so only the operator token at offset 3 tells
                    // such nodes apart.
                    Self.tmpnode = Self.yaccmakeA_Expr(TLzOpType.Expr_Parenthesis, null, a.yyv[a.yysp - 5 - 1].yyTLz_list, null);
                    ( Self.tmpnode as TLzCustomExpression )._stLparen = a.yyv[a.yysp - 6 - 1].yyTSourceToken;
                    ( Self.tmpnode as TLzCustomExpression )._stRparen = a.yyv[a.yysp - 4 - 1].yyTSourceToken;

                    Self.tmpnode2 = Self.yaccmakeA_Expr(TLzOpType.Expr_Parenthesis, null, a.yyv[a.yysp - 1 - 1].yyTLz_list, null);
                    ( Self.tmpnode2 as TLzCustomExpression )._stLparen = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
                    ( Self.tmpnode2 as TLzCustomExpression )._stRparen = a.yyv[a.yysp - 0 - 1].yyTSourceToken;

                    a.yyval.yyTLz_node = Self.yaccmakeA_Expr(TLzOpType.Expr_Other, a.yyv[a.yysp - 3 - 1].yyTSourceToken, Self.tmpnode, Self.tmpnode2);
                }
                break;
            case 107:{
                    // Three symbols: the existing list at offset 2, a separating token at 1 and
                    // the new node at 0. The node is appended and the list that yacclappend
                    // returns becomes the result. Rules 107 and 108 run identical code.
                    a.yyval.yyTLz_list = Self.yacclappend(a.yyv[a.yysp - 2 - 1].yyTLz_list, a.yyv[a.yysp - 0 - 1].yyTLz_node, true);
                    // The token between the list and the node is stored on the appended node as
                    // TokenBefore. This is the same node object that was just passed to
                    // yacclappend.
                    a.yyv[a.yysp - 0 - 1].yyTLz_node.TokenBefore = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
                }
                break;
            case 108:{
                    a.yyval.yyTLz_list = Self.yacclappend(a.yyv[a.yysp - 2 - 1].yyTLz_list, a.yyv[a.yysp - 0 - 1].yyTLz_node, true);
                    a.yyv[a.yysp - 0 - 1].yyTLz_node.TokenBefore = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
                }
                break;
            case 109:{
                    // Starts a new list holding only the rightmost node; unlike rules 107 and 108,
                    // no TokenBefore is set on it.
                    a.yyval.yyTLz_list = Self.yaccmakeList1(a.yyv[a.yysp - 0 - 1].yyTLz_node, true);
                }
                break;
            case 110:{
                    // Builds a dummy node that carries no subtree, only a code in int1 and the
                    // matched token in token1. If yaccmakenode returns another type, the as-cast
                    // yields null and the next two lines throw.
                    a.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode;
                    // Rules 110, 111 and 112 differ only in this code, 1, 2 or 3. Rules 105, 160
                    // and 161 read a dummy node's int1 and cast it to TLzOPGroupCompareType.
                    a.yyval.yyTLz_DummyNode.int1 = 1;
                    a.yyval.yyTLz_DummyNode.token1 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                }
                break;
            }
        }

        /// <summary>
        /// Handles rules 111 to 118. From here on, every method takes Self first and the stack
        /// reference second.
        /// </summary>
        static void esn([System.Runtime.InteropServices.In] TLzParserOraclePlsql Self, [System.Runtime.InteropServices.In] ref el a, int yyruleno){
            switch(yyruleno){
            case 111:{
                    a.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode;
                    a.yyval.yyTLz_DummyNode.int1 = 2;
                    a.yyval.yyTLz_DummyNode.token1 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                }
                break;
            case 112:{
                    a.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode;
                    a.yyval.yyTLz_DummyNode.int1 = 3;
                    a.yyval.yyTLz_DummyNode.token1 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                }
                break;
            case 113:{
                    // Rules 113 to 118 pass the rightmost stack entry through by assigning the
                    // whole entry, so whichever field it filled, whether node, list, token or
                    // another, reaches yyval.
                    a.yyval = a.yyv[a.yysp - 0 - 1];
                }
                break;
            case 114:{
                    a.yyval = a.yyv[a.yysp - 0 - 1];
                }
                break;
            case 115:{
                    a.yyval = a.yyv[a.yysp - 0 - 1];
                }
                break;
            case 116:{
                    a.yyval = a.yyv[a.yysp - 0 - 1];
                }
                break;
            case 117:{
                    a.yyval = a.yyv[a.yysp - 0 - 1];
                }
                break;
            case 118:{
                    a.yyval = a.yyv[a.yysp - 0 - 1];
                }
                break;
            }
        }

        /// <summary>
        /// Handles rules 119 to 127.
        /// </summary>
        static void eso([System.Runtime.InteropServices.In] TLzParserOraclePlsql Self, [System.Runtime.InteropServices.In] ref el a, int yyruleno){
            switch(yyruleno){
            case 119:{
                    // Rules 119 to 124 pass the whole entry through in the same way as rules 113
                    // to 118.
                    a.yyval = a.yyv[a.yysp - 0 - 1];
                }
                break;
            case 120:{
                    a.yyval = a.yyv[a.yysp - 0 - 1];
                }
                break;
            case 121:{
                    a.yyval = a.yyv[a.yysp - 0 - 1];
                }
                break;
            case 122:{
                    a.yyval = a.yyv[a.yysp - 0 - 1];
                }
                break;
            case 123:{
                    a.yyval = a.yyv[a.yysp - 0 - 1];
                }
                break;
            case 124:{
                    a.yyval = a.yyv[a.yysp - 0 - 1];
                }
                break;
            case 125:{
                    // Unlike the whole-entry pass-throughs above, only the node field is taken
                    // here, and the other fields of yyval are not assigned.
                    a.yyval.yyTLz_node = a.yyv[a.yysp - 0 - 1].yyTLz_node;
                }
                break;
            case 126:{
                    // Three symbols: a node at offset 2, a token at 1 and, at offset 0, the
                    // yyTLz_TypeName field rather than a node, which becomes the right operand of
                    // an Expr_Other node. Rule 178 repeats this action.
                    a.yyval.yyTLz_node = Self.yaccmakeA_Expr(TLzOpType.Expr_Other, a.yyv[a.yysp - 1 - 1].yyTSourceToken, a.yyv[a.yysp - 2 - 1].yyTLz_node, a.yyv[a.yysp - 0 - 1].yyTLz_TypeName);
                }
                break;
            case 127:{
                    // Prefix form: the operator token is at offset 1, the operand at offset 0 and
                    // the left operand is null. Rules 128 to 130, 179 and 180 run the same code.
                    a.yyval.yyTLz_node = Self.yaccmakeA_Expr(TLzOpType.Expr_Unary, a.yyv[a.yysp - 1 - 1].yyTSourceToken, null, a.yyv[a.yysp - 0 - 1].yyTLz_node);
                }
                break;
            }
        }

        /// <summary>
        /// Handles rules 128 to 133: three prefix unary forms, two postfix forms and a binary
        /// concatenation.
        /// </summary>
        static void esp([System.Runtime.InteropServices.In] TLzParserOraclePlsql Self, [System.Runtime.InteropServices.In] ref el a, int yyruleno){
            switch(yyruleno){
            case 128:{
                    a.yyval.yyTLz_node = Self.yaccmakeA_Expr(TLzOpType.Expr_Unary, a.yyv[a.yysp - 1 - 1].yyTSourceToken, null, a.yyv[a.yysp - 0 - 1].yyTLz_node);
                }
                break;
            case 129:{
                    a.yyval.yyTLz_node = Self.yaccmakeA_Expr(TLzOpType.Expr_Unary, a.yyv[a.yysp - 1 - 1].yyTSourceToken, null, a.yyv[a.yysp - 0 - 1].yyTLz_node);
                }
                break;
            case 130:{
                    a.yyval.yyTLz_node = Self.yaccmakeA_Expr(TLzOpType.Expr_Unary, a.yyv[a.yysp - 1 - 1].yyTSourceToken, null, a.yyv[a.yysp - 0 - 1].yyTLz_node);
                }
                break;
            case 131:{
                    // Postfix form: the operator token is the rightmost symbol at offset 0, and
                    // the operand at offset 1 is passed as the left operand with the right operand
                    // null. Rule 132 is identical.
                    a.yyval.yyTLz_node = Self.yaccmakeA_Expr(TLzOpType.Expr_Arithmetic, a.yyv[a.yysp - 0 - 1].yyTSourceToken, a.yyv[a.yysp - 1 - 1].yyTLz_node, null);
                }
                break;
            case 132:{
                    a.yyval.yyTLz_node = Self.yaccmakeA_Expr(TLzOpType.Expr_Arithmetic, a.yyv[a.yysp - 0 - 1].yyTSourceToken, a.yyv[a.yysp - 1 - 1].yyTLz_node, null);
                }
                break;
            case 133:{
                    // This is the binary layout most rules below use: the left operand at offset
                    // 2, the operator token at 1 and the right operand at 0.
                    a.yyval.yyTLz_node = Self.yaccmakeA_Expr(TLzOpType.Expr_ConcatenationOP, a.yyv[a.yysp - 1 - 1].yyTSourceToken, a.yyv[a.yysp - 2 - 1].yyTLz_node, a.yyv[a.yysp - 0 - 1].yyTLz_node);
                }
                break;
            }
        }

        /// <summary>
        /// Handles rules 134 to 139, six binary Expr_Arithmetic reductions with identical code, so
        /// the operator token passed in is the only value that can differ between the nodes they
        /// build.
        /// </summary>
        static void esq([System.Runtime.InteropServices.In] TLzParserOraclePlsql Self, [System.Runtime.InteropServices.In] ref el a, int yyruleno){
            switch(yyruleno){
            case 134:{
                    // For a three-symbol match x, op, y, yyv[yysp - 3] is x, yyv[yysp - 2] is the
                    // op token and yyv[yysp - 1] is y.
                    a.yyval.yyTLz_node = Self.yaccmakeA_Expr(TLzOpType.Expr_Arithmetic, a.yyv[a.yysp - 1 - 1].yyTSourceToken, a.yyv[a.yysp - 2 - 1].yyTLz_node, a.yyv[a.yysp - 0 - 1].yyTLz_node);
                }
                break;
            case 135:{
                    a.yyval.yyTLz_node = Self.yaccmakeA_Expr(TLzOpType.Expr_Arithmetic, a.yyv[a.yysp - 1 - 1].yyTSourceToken, a.yyv[a.yysp - 2 - 1].yyTLz_node, a.yyv[a.yysp - 0 - 1].yyTLz_node);
                }
                break;
            case 136:{
                    a.yyval.yyTLz_node = Self.yaccmakeA_Expr(TLzOpType.Expr_Arithmetic, a.yyv[a.yysp - 1 - 1].yyTSourceToken, a.yyv[a.yysp - 2 - 1].yyTLz_node, a.yyv[a.yysp - 0 - 1].yyTLz_node);
                }
                break;
            case 137:{
                    a.yyval.yyTLz_node = Self.yaccmakeA_Expr(TLzOpType.Expr_Arithmetic, a.yyv[a.yysp - 1 - 1].yyTSourceToken, a.yyv[a.yysp - 2 - 1].yyTLz_node, a.yyv[a.yysp - 0 - 1].yyTLz_node);
                }
                break;
            case 138:{
                    a.yyval.yyTLz_node = Self.yaccmakeA_Expr(TLzOpType.Expr_Arithmetic, a.yyv[a.yysp - 1 - 1].yyTSourceToken, a.yyv[a.yysp - 2 - 1].yyTLz_node, a.yyv[a.yysp - 0 - 1].yyTLz_node);
                }
                break;
            case 139:{
                    a.yyval.yyTLz_node = Self.yaccmakeA_Expr(TLzOpType.Expr_Arithmetic, a.yyv[a.yysp - 1 - 1].yyTSourceToken, a.yyv[a.yysp - 2 - 1].yyTLz_node, a.yyv[a.yysp - 0 - 1].yyTLz_node);
                }
                break;
            }
        }

        /// <summary>
        /// Handles rules 140 to 145: four binary comparisons, a binary Expr_OP and a prefix
        /// Expr_OP.
        /// </summary>
        static void esr([System.Runtime.InteropServices.In] TLzParserOraclePlsql Self, [System.Runtime.InteropServices.In] ref el a, int yyruleno){
            switch(yyruleno){
            case 140:{
                    a.yyval.yyTLz_node = Self.yaccmakeA_Expr(TLzOpType.Expr_Comparison, a.yyv[a.yysp - 1 - 1].yyTSourceToken, a.yyv[a.yysp - 2 - 1].yyTLz_node, a.yyv[a.yysp - 0 - 1].yyTLz_node);
                }
                break;
            case 141:{
                    a.yyval.yyTLz_node = Self.yaccmakeA_Expr(TLzOpType.Expr_Comparison, a.yyv[a.yysp - 1 - 1].yyTSourceToken, a.yyv[a.yysp - 2 - 1].yyTLz_node, a.yyv[a.yysp - 0 - 1].yyTLz_node);
                }
                break;
            case 142:{
                    a.yyval.yyTLz_node = Self.yaccmakeA_Expr(TLzOpType.Expr_Comparison, a.yyv[a.yysp - 1 - 1].yyTSourceToken, a.yyv[a.yysp - 2 - 1].yyTLz_node, a.yyv[a.yysp - 0 - 1].yyTLz_node);
                }
                break;
            case 143:{
                    a.yyval.yyTLz_node = Self.yaccmakeA_Expr(TLzOpType.Expr_Comparison, a.yyv[a.yysp - 1 - 1].yyTSourceToken, a.yyv[a.yysp - 2 - 1].yyTLz_node, a.yyv[a.yysp - 0 - 1].yyTLz_node);
                }
                break;
            case 144:{
                    a.yyval.yyTLz_node = Self.yaccmakeA_Expr(TLzOpType.Expr_OP, a.yyv[a.yysp - 1 - 1].yyTSourceToken, a.yyv[a.yysp - 2 - 1].yyTLz_node, a.yyv[a.yysp - 0 - 1].yyTLz_node);
                }
                break;
            case 145:{
                    // Prefix Expr_OP: two symbols, with the token at offset 1, the operand at 0
                    // and a null left operand.
                    a.yyval.yyTLz_node = Self.yaccmakeA_Expr(TLzOpType.Expr_OP, a.yyv[a.yysp - 1 - 1].yyTSourceToken, null, a.yyv[a.yysp - 0 - 1].yyTLz_node);
                }
                break;
            }
        }

        /// <summary>
        /// Handles rules 146 to 151: a postfix Expr_OP, AND, OR, NOT and two Expr_Like forms.
        /// </summary>
        static void ess([System.Runtime.InteropServices.In] TLzParserOraclePlsql Self, [System.Runtime.InteropServices.In] ref el a, int yyruleno){
            switch(yyruleno){
            case 146:{
                    // Postfix counterpart of rule 145: the token is at offset 0, and the operand
                    // at offset 1 goes in as the left operand with the right operand null.
                    a.yyval.yyTLz_node = Self.yaccmakeA_Expr(TLzOpType.Expr_OP, a.yyv[a.yysp - 0 - 1].yyTSourceToken, a.yyv[a.yysp - 1 - 1].yyTLz_node, null);
                }
                break;
            case 147:{
                    a.yyval.yyTLz_node = Self.yaccmakeA_Expr(TLzOpType.Expr_AND, a.yyv[a.yysp - 1 - 1].yyTSourceToken, a.yyv[a.yysp - 2 - 1].yyTLz_node, a.yyv[a.yysp - 0 - 1].yyTLz_node);
                }
                break;
            case 148:{
                    a.yyval.yyTLz_node = Self.yaccmakeA_Expr(TLzOpType.Expr_OR, a.yyv[a.yysp - 1 - 1].yyTSourceToken, a.yyv[a.yysp - 2 - 1].yyTLz_node, a.yyv[a.yysp - 0 - 1].yyTLz_node);
                }
                break;
            case 149:{
                    // NOT is built as a prefix node with a null left operand, the same shape as
                    // the unary rules.
                    a.yyval.yyTLz_node = Self.yaccmakeA_Expr(TLzOpType.Expr_NOT, a.yyv[a.yysp - 1 - 1].yyTSourceToken, null, a.yyv[a.yysp - 0 - 1].yyTLz_node);
                }
                break;
            case 150:{
                    a.yyval.yyTLz_node = Self.yaccmakeA_Expr(TLzOpType.Expr_Like, a.yyv[a.yysp - 1 - 1].yyTSourceToken, a.yyv[a.yysp - 2 - 1].yyTLz_node, a.yyv[a.yysp - 0 - 1].yyTLz_node);
                }
                break;
            case 151:{
                    // Five symbols: left operand at 4, operator token at 3, operand at 2, second
                    // token at 1 and operand at 0. The last three form a nested Expr_Escape node
                    // that becomes the right operand, giving Like(left, Escape(operand, operand)).
                    a.yyval.yyTLz_node = Self.yaccmakeA_Expr(TLzOpType.Expr_Like, a.yyv[a.yysp - 3 - 1].yyTSourceToken, a.yyv[a.yysp - 4 - 1].yyTLz_node, Self.yaccmakeA_Expr(TLzOpType.Expr_Escape, a.yyv[a.yysp - 1 - 1].yyTSourceToken, a.yyv[a.yysp - 2 - 1].yyTLz_node, a.yyv[a.yysp - 0 - 1].yyTLz_node));
                }
                break;
            }
        }

        /// <summary>
        /// Handles rules 152 to 156, most of which keep operator tokens in the node's RawTokens
        /// list.
        /// </summary>
        static void est([System.Runtime.InteropServices.In] TLzParserOraclePlsql Self, [System.Runtime.InteropServices.In] ref el a, int yyruleno){
            switch(yyruleno){
            case 152:{
                    // Four symbols: the left operand at 3, two tokens at 2 and 1, and the right
                    // operand at 0. Only the token at offset 2 is passed as the operator, so both
                    // tokens are added to RawTokens in source order, which is the only place the
                    // token at offset 1 is kept.
                    a.yyval.yyTLz_node = Self.yaccmakeA_Expr(TLzOpType.Expr_NotLike, a.yyv[a.yysp - 2 - 1].yyTSourceToken, a.yyv[a.yysp - 3 - 1].yyTLz_node, a.yyv[a.yysp - 0 - 1].yyTLz_node);
                    a.yyval.yyTLz_node.RawTokens.Add(a.yyv[a.yysp - 2 - 1].yyTSourceToken);
                    a.yyval.yyTLz_node.RawTokens.Add(a.yyv[a.yysp - 1 - 1].yyTSourceToken);
                }
                break;
            case 153:{
                    // Six symbols: the part at offsets 2 to 0 is nested as an Expr_Escape node, as
                    // in rule 151, while the two operator tokens sit at offsets 4 and 3 and the
                    // left operand at 5.
                    a.yyval.yyTLz_node = Self.yaccmakeA_Expr(TLzOpType.Expr_NotLike, a.yyv[a.yysp - 4 - 1].yyTSourceToken, a.yyv[a.yysp - 5 - 1].yyTLz_node, Self.yaccmakeA_Expr(TLzOpType.Expr_Escape, a.yyv[a.yysp - 1 - 1].yyTSourceToken, a.yyv[a.yysp - 2 - 1].yyTLz_node, a.yyv[a.yysp - 0 - 1].yyTLz_node));
                    a.yyval.yyTLz_node.RawTokens.Add(a.yyv[a.yysp - 4 - 1].yyTSourceToken);
                    a.yyval.yyTLz_node.RawTokens.Add(a.yyv[a.yysp - 3 - 1].yyTSourceToken);
                }
                break;
            case 154:{
                    // Three symbols: the operand at offset 2 followed by two tokens. No operator
                    // token is passed, so RawTokens is the only place the tokens are kept. Rule
                    // 155 does the same with three tokens after an operand at offset 3.
                    a.yyval.yyTLz_node = Self.yaccmakeA_Expr(TLzOpType.Expr_IsNull, null, a.yyv[a.yysp - 2 - 1].yyTLz_node, null);
                    a.yyval.yyTLz_node.RawTokens.Add(a.yyv[a.yysp - 1 - 1].yyTSourceToken);
                    a.yyval.yyTLz_node.RawTokens.Add(a.yyv[a.yysp - 0 - 1].yyTSourceToken);
                }
                break;
            case 155:{
                    a.yyval.yyTLz_node = Self.yaccmakeA_Expr(TLzOpType.Expr_IsNotNull, null, a.yyv[a.yysp - 3 - 1].yyTLz_node, null);
                    a.yyval.yyTLz_node.RawTokens.Add(a.yyv[a.yysp - 2 - 1].yyTSourceToken);
                    a.yyval.yyTLz_node.RawTokens.Add(a.yyv[a.yysp - 1 - 1].yyTSourceToken);
                    a.yyval.yyTLz_node.RawTokens.Add(a.yyv[a.yysp - 0 - 1].yyTSourceToken);
                }
                break;
            case 156:{
                    // Five symbols: left operand at 4, first token at 3, operand at 2, second
                    // token at 1 and operand at 0. The last three form a nested Expr_BetweenTo
                    // node as the right operand, and each token goes to one of the two nodes, so
                    // no RawTokens are added.
                    a.yyval.yyTLz_node = Self.yaccmakeA_Expr(TLzOpType.Expr_Between, a.yyv[a.yysp - 3 - 1].yyTSourceToken, a.yyv[a.yysp - 4 - 1].yyTLz_node, Self.yaccmakeA_Expr(TLzOpType.Expr_BetweenTo, a.yyv[a.yysp - 1 - 1].yyTSourceToken, a.yyv[a.yysp - 2 - 1].yyTLz_node, a.yyv[a.yysp - 0 - 1].yyTLz_node));
                }
                break;
            }
        }

        /// <summary>
        /// Handles rules 157 to 161: a negated Between form, Expr_In and Expr_NotIn, and
        /// comparisons that carry a group-compare value.
        /// </summary>
        static void esu([System.Runtime.InteropServices.In] TLzParserOraclePlsql Self, [System.Runtime.InteropServices.In] ref el a, int yyruleno){
            switch(yyruleno){
            case 157:{
                    // Six symbols: rule 156's layout with an extra token at offset 3, so the left
                    // operand moves to offset 5 and the tokens at 4 and 3 both go into RawTokens.
                    a.yyval.yyTLz_node = Self.yaccmakeA_Expr(TLzOpType.Expr_NotBetween, a.yyv[a.yysp - 4 - 1].yyTSourceToken, a.yyv[a.yysp - 5 - 1].yyTLz_node, Self.yaccmakeA_Expr(TLzOpType.Expr_BetweenTo, a.yyv[a.yysp - 1 - 1].yyTSourceToken, a.yyv[a.yysp - 2 - 1].yyTLz_node, a.yyv[a.yysp - 0 - 1].yyTLz_node));
                    a.yyval.yyTLz_node.RawTokens.Add(a.yyv[a.yysp - 4 - 1].yyTSourceToken);
                    a.yyval.yyTLz_node.RawTokens.Add(a.yyv[a.yysp - 3 - 1].yyTSourceToken);
                }
                break;
            case 158:{
                    // Plain three-symbol binary layout. Rule 159 adds a token at offset 1, passes
                    // the token at offset 2 as the operator and keeps both tokens in RawTokens.
                    a.yyval.yyTLz_node = Self.yaccmakeA_Expr(TLzOpType.Expr_In, a.yyv[a.yysp - 1 - 1].yyTSourceToken, a.yyv[a.yysp - 2 - 1].yyTLz_node, a.yyv[a.yysp - 0 - 1].yyTLz_node);
                }
                break;
            case 159:{
                    a.yyval.yyTLz_node = Self.yaccmakeA_Expr(TLzOpType.Expr_NotIn, a.yyv[a.yysp - 2 - 1].yyTSourceToken, a.yyv[a.yysp - 3 - 1].yyTLz_node, a.yyv[a.yysp - 0 - 1].yyTLz_node);
                    a.yyval.yyTLz_node.RawTokens.Add(a.yyv[a.yysp - 2 - 1].yyTSourceToken);
                    a.yyval.yyTLz_node.RawTokens.Add(a.yyv[a.yysp - 1 - 1].yyTSourceToken);
                }
                break;
            case 160:{
                    // Four symbols: left operand at 3, operator token at 2, dummy node at 1 and
                    // subquery node at 0. The dummy node's int1 and token1 are read into
                    // groupcompareType and sub_type in the same way as in rule 105.
                    a.yyval.yyTLz_node = Self.yaccmakeA_Expr(TLzOpType.Expr_Comparison, a.yyv[a.yysp - 2 - 1].yyTSourceToken, a.yyv[a.yysp - 3 - 1].yyTLz_node, Self.yaccmakeA_Expr(TLzOpType.Expr_subquery, null, a.yyv[a.yysp - 0 - 1].yyTLz_node, null));
                    (a.yyval.yyTLz_node as TLzCustomExpression).groupcompareType = (TLzOPGroupCompareType)((byte)a.yyv[a.yysp - 1 - 1].yyTLz_DummyNode.int1);
                    (a.yyval.yyTLz_node as TLzCustomExpression).sub_type = a.yyv[a.yysp - 1 - 1].yyTLz_DummyNode.token1;
                }
                break;
            case 161:{
                    // Six symbols: left operand at 5, operator at 4 and dummy node at 3, then a
                    // parenthesized list at offsets 2 to 0, built in tmpnode, that becomes the
                    // right operand.
                    Self.tmpnode = Self.yaccmakeA_Expr(TLzOpType.Expr_Parenthesis, null, a.yyv[a.yysp - 1 - 1].yyTLz_list, null);
                    ( Self.tmpnode as TLzCustomExpression )._stLparen = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
                    ( Self.tmpnode as TLzCustomExpression )._stRparen = a.yyv[a.yysp - 0 - 1].yyTSourceToken;

                    a.yyval.yyTLz_node = Self.yaccmakeA_Expr(TLzOpType.Expr_Comparison, a.yyv[a.yysp - 4 - 1].yyTSourceToken, a.yyv[a.yysp - 5 - 1].yyTLz_node, Self.tmpnode);
                    (a.yyval.yyTLz_node as TLzCustomExpression).groupcompareType = (TLzOPGroupCompareType)((byte)a.yyv[a.yysp - 3 - 1].yyTLz_DummyNode.int1);
                    (a.yyval.yyTLz_node as TLzCustomExpression).sub_type = a.yyv[a.yysp - 3 - 1].yyTLz_DummyNode.token1;
                }
                break;
            }
        }

        /// <summary>
        /// Handles rules 162 to 166: a node pass-through, two forms that keep three tokens after an
        /// operand, and forms reduced to an Expr_NotSupported node.
        /// </summary>
        static void esv([System.Runtime.InteropServices.In] TLzParserOraclePlsql Self, [System.Runtime.InteropServices.In] ref el a, int yyruleno){
            switch(yyruleno){
            case 162:{
                    a.yyval.yyTLz_node = a.yyv[a.yysp - 0 - 1].yyTLz_node;
                }
                break;
            case 163:{
                    // Four symbols: the operand at 3 and tokens at 2, 1 and 0. The token at offset
                    // 2 is both the operator and the first RawTokens entry. Rule 164 differs only
                    // in its op type.
                    a.yyval.yyTLz_node = Self.yaccmakeA_Expr(TLzOpType.Expr_DayToSecond, a.yyv[a.yysp - 2 - 1].yyTSourceToken, a.yyv[a.yysp - 3 - 1].yyTLz_node, null);
                    a.yyval.yyTLz_node.RawTokens.Add(a.yyv[a.yysp - 2 - 1].yyTSourceToken);
                    a.yyval.yyTLz_node.RawTokens.Add(a.yyv[a.yysp - 1 - 1].yyTSourceToken);
                    a.yyval.yyTLz_node.RawTokens.Add(a.yyv[a.yysp - 0 - 1].yyTSourceToken);
                }
                break;
            case 164:{
                    a.yyval.yyTLz_node = Self.yaccmakeA_Expr(TLzOpType.Expr_YearToMonth, a.yyv[a.yysp - 2 - 1].yyTSourceToken, a.yyv[a.yysp - 3 - 1].yyTLz_node, null);
                    a.yyval.yyTLz_node.RawTokens.Add(a.yyv[a.yysp - 2 - 1].yyTSourceToken);
                    a.yyval.yyTLz_node.RawTokens.Add(a.yyv[a.yysp - 1 - 1].yyTSourceToken);
                    a.yyval.yyTLz_node.RawTokens.Add(a.yyv[a.yysp - 0 - 1].yyTSourceToken);
                }
                break;
            case 165:{
                    // Only the token at offset 4, the leftmost of this rule's five symbols, is
                    // used; the other symbols are not read, so no operand appears under the
                    // result. Rules 166 to 168 do the same for six, six and seven symbols, reading
                    // offsets 5, 5 and 6.
                    a.yyval.yyTLz_node = Self.yaccmakeA_Expr(TLzOpType.Expr_NotSupported, a.yyv[a.yysp - 4 - 1].yyTSourceToken, null, null);
                }
                break;
            case 166:{
                    a.yyval.yyTLz_node = Self.yaccmakeA_Expr(TLzOpType.Expr_NotSupported, a.yyv[a.yysp - 5 - 1].yyTSourceToken, null, null);
                }
                break;
            }
        }

        /// <summary>
        /// Handles rules 167 to 170.
        /// </summary>
        static void esw([System.Runtime.InteropServices.In] TLzParserOraclePlsql Self, [System.Runtime.InteropServices.In] ref el a, int yyruleno){
            switch(yyruleno){
            case 167:{
                    a.yyval.yyTLz_node = Self.yaccmakeA_Expr(TLzOpType.Expr_NotSupported, a.yyv[a.yysp - 5 - 1].yyTSourceToken, null, null);
                }
                break;
            case 168:{
                    a.yyval.yyTLz_node = Self.yaccmakeA_Expr(TLzOpType.Expr_NotSupported, a.yyv[a.yysp - 6 - 1].yyTSourceToken, null, null);
                }
                break;
            case 169:{
                    // Five symbols: the left operand at 4, three tokens at 3, 2 and 1, and the
                    // right operand at 0. The first token also serves as the operator, and all
                    // three tokens are kept in RawTokens.
                    a.yyval.yyTLz_node = Self.yaccmakeA_Expr(TLzOpType.Expr_AtTimeZone, a.yyv[a.yysp - 3 - 1].yyTSourceToken, a.yyv[a.yysp - 4 - 1].yyTLz_node, a.yyv[a.yysp - 0 - 1].yyTLz_node);
                    a.yyval.yyTLz_node.RawTokens.Add(a.yyv[a.yysp - 3 - 1].yyTSourceToken);
                    a.yyval.yyTLz_node.RawTokens.Add(a.yyv[a.yysp - 2 - 1].yyTSourceToken);
                    a.yyval.yyTLz_node.RawTokens.Add(a.yyv[a.yysp - 1 - 1].yyTSourceToken);
                }
                break;
            case 170:{
                    // Three symbols: the operand at offset 2 and two tokens. Because no operator
                    // token is passed, RawTokens is the only place both tokens are kept.
                    a.yyval.yyTLz_node = Self.yaccmakeA_Expr(TLzOpType.Expr_DatetimeAtLocal, null, a.yyv[a.yysp - 2 - 1].yyTLz_node, null);
                    a.yyval.yyTLz_node.RawTokens.Add(a.yyv[a.yysp - 1 - 1].yyTSourceToken);
                    a.yyval.yyTLz_node.RawTokens.Add(a.yyv[a.yysp - 0 - 1].yyTSourceToken);
                }
                break;
            }
        }

        /// <summary>
        /// Handles rules 177 to 180, which repeat the whole-entry pass-through of rules 113 to 124,
        /// the type-name form of rule 126 and the prefix form of rule 127.
        /// </summary>
        static void esx([System.Runtime.InteropServices.In] TLzParserOraclePlsql Self, [System.Runtime.InteropServices.In] ref el a, int yyruleno){
            switch(yyruleno){
            case 177:{
                    a.yyval = a.yyv[a.yysp - 0 - 1];
                }
                break;
            case 178:{
                    a.yyval.yyTLz_node = Self.yaccmakeA_Expr(TLzOpType.Expr_Other, a.yyv[a.yysp - 1 - 1].yyTSourceToken, a.yyv[a.yysp - 2 - 1].yyTLz_node, a.yyv[a.yysp - 0 - 1].yyTLz_TypeName);
                }
                break;
            case 179:{
                    a.yyval.yyTLz_node = Self.yaccmakeA_Expr(TLzOpType.Expr_Unary, a.yyv[a.yysp - 1 - 1].yyTSourceToken, null, a.yyv[a.yysp - 0 - 1].yyTLz_node);
                }
                break;
            case 180:{
                    a.yyval.yyTLz_node = Self.yaccmakeA_Expr(TLzOpType.Expr_Unary, a.yyv[a.yysp - 1 - 1].yyTSourceToken, null, a.yyv[a.yysp - 0 - 1].yyTLz_node);
                }
                break;
            }
        }
    }
}
