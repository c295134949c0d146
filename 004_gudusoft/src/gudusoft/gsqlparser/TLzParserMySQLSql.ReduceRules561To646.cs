/*
 * Holds the reduce actions for rules 561 to 646 of the MySQL grammar, most of which build
 * expression nodes. Each method compares yyruleno with a few rule numbers and acts only on a
 * match. On a match it reads the rule's symbols from a.yyv at offsets counted down from a.yysp,
 * and it builds nodes through yaccmakeA_Expr, yaccmakenode, yacclappend and yaccmakeList1. It then
 * stores the result in a.yyval. The marker nodes from rules 565 to 567 are read again by rules 620
 * to 622. The scratch fields tmpnode, tmpnode2 and temp_node on Self are written anew by every
 * reduction that uses them.
 */
namespace gudusoft.gsqlparser {
    using System.Windows.Forms;
    using Borland.Delphi.System;
    using Borland.Delphi;
    using gudusoft.gsqlparser.nodes;
    using gudusoft.gsqlparser.nodes.mssql;
    using gudusoft.gsqlparser.nodes.plsql;
    using gudusoft.gsqlparser.nodes.teradata;
    using gudusoft.gsqlparser.nodes.db2;
    using gudusoft.gsqlparser.nodes.mysql;
    using gudusoft.gsqlparser.nodes.greenplum;
    using gudusoft.gsqlparser.nodes.postgresql;
    using gudusoft.gsqlparser.nodes.netezza;
    using gudusoft.gsqlparser.nodes.hana;
    using gudusoft.gsqlparser.nodes.infomix;
    using gudusoft.gsqlparser.nodes.informix;
    using gudusoft.gsqlparser.nodes.couchbase;
    
    internal partial class TLzParserMySQLSql : TLzCustomParser {
        
        /// <summary>
        /// Rules 561 to 565. Offset k reads a.yyv[(yysp - k) - 1], so offset 0 is the rightmost
        /// symbol of the rule. If no test matches, a is left unchanged.
        /// </summary>
        private static void eah([System.Runtime.InteropServices.In()] ref dz a, [System.Runtime.InteropServices.In()] TLzParserMySQLSql Self, int yyruleno) {
            /* 561 */
            if ((yyruleno == 561)) {
                // Rule 561 has seven symbols. With yysp = 20, offset 6 reads yyv[13] and offset 0
                // reads yyv[19]. The first group is the list at offset 5, between the parenthesis
                // tokens at offsets 6 and 4.
                Self.tmpnode = Self.yaccmakeA_Expr(TLzOpType.Expr_Parenthesis, null, a.yyv[((a.yysp - 5)
                            - 1)].yyTLz_list, null);
                (((gudusoft.gsqlparser.TLzCustomExpression)(Self.tmpnode)))._stLparen = a.yyv[((a.yysp - 6)
                            - 1)].yyTSourceToken;
                (((gudusoft.gsqlparser.TLzCustomExpression)(Self.tmpnode)))._stRparen = a.yyv[((a.yysp - 4)
                            - 1)].yyTSourceToken;
                // The second group comes from the list at offset 1, between the tokens at offsets
                // 2 and 0. It goes into tmpnode2, so the first group in tmpnode is not overwritten
                // before both are used.
                Self.tmpnode2 = Self.yaccmakeA_Expr(TLzOpType.Expr_Parenthesis, null, a.yyv[((a.yysp - 1)
                            - 1)].yyTLz_list, null);
                (((gudusoft.gsqlparser.TLzCustomExpression)(Self.tmpnode2)))._stLparen = a.yyv[((a.yysp - 2)
                            - 1)].yyTSourceToken;
                (((gudusoft.gsqlparser.TLzCustomExpression)(Self.tmpnode2)))._stRparen = a.yyv[((a.yysp - 0)
                            - 1)].yyTSourceToken;
                // Both parenthesized groups become the operands, and the token at offset 3 between
                // them is the operator. tmpnode and tmpnode2 are only scratch fields and are
                // written again by later reductions, so the result must not rely on them.
                a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Other, a.yyv[((a.yysp - 3)
                                - 1)].yyTSourceToken, Self.tmpnode, Self.tmpnode2);
            }
            else {
                /* 562 */
                if ((yyruleno == 562)) {
                    // Rule 562 appends the node at offset 0 to the list at offset 2, and the new
                    // list becomes the result.
                    a.yyval.yyTLz_list = Self.yacclappend(a.yyv[((a.yysp - 2)
                                    - 1)].yyTLz_list, a.yyv[((a.yysp - 0)
                                    - 1)].yyTLz_Node, true);
                    // The separator token at offset 1 is kept on the appended node as TokenBefore,
                    // because the list itself does not store the separator.
                    a.yyv[((a.yysp - 0)
                                - 1)].yyTLz_Node.TokenBefore = a.yyv[((a.yysp - 1)
                                - 1)].yyTSourceToken;
                }
                else {
                    /* 563 */
                    if ((yyruleno == 563)) {
                        // Rule 563 has the same shape as 562. It appends the node at offset 0 to
                        // the list at offset 2.
                        a.yyval.yyTLz_list = Self.yacclappend(a.yyv[((a.yysp - 2)
                                        - 1)].yyTLz_list, a.yyv[((a.yysp - 0)
                                        - 1)].yyTLz_Node, true);
                        // Keeps the separator token at offset 1 on the appended node as
                        // TokenBefore, as rule 562 does.
                        a.yyv[((a.yysp - 0)
                                    - 1)].yyTLz_Node.TokenBefore = a.yyv[((a.yysp - 1)
                                    - 1)].yyTSourceToken;
                    }
                    else {
                        /* 564 */
                        if ((yyruleno == 564)) {
                            // Rule 564 starts a list from its single node. Later reductions of
                            // rules 562 or 563 append to this list.
                            a.yyval.yyTLz_list = Self.yaccmakeList1(a.yyv[((a.yysp - 0)
                                            - 1)].yyTLz_Node, true);
                        }
                        else {
                            /* 565 */
                            if ((yyruleno == 565)) {
                                // Rules 565 to 567 each build a marker node whose int1 is 1, 2 or
                                // 3. Rules 620 to 622 later cast int1 to TLzOPGroupCompareType and
                                // read token1 as sub_type.
                                a.yyval.yyTLz_DummyNode = ((gudusoft.gsqlparser.TLz_DummyNode)(Self.yaccmakenode(gudusoft.gsqlparser.TLz_DummyNode.vz.hxf, 
                                                true)));
                                // The value 1 must fit in a byte, because rules 620 to 622 cast
                                // int1 through byte into TLzOPGroupCompareType.
                                a.yyval.yyTLz_DummyNode.int1 = 1;
                                // Keeps the single matched token, so the consuming comparison can
                                // record which keyword was written.
                                a.yyval.yyTLz_DummyNode.token1 = a.yyv[((a.yysp - 0)
                                            - 1)].yyTSourceToken;
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Rules 566 to 573. Rules 566 and 567 finish the marker set begun by rule 565. Rules 568
        /// to 573 are pass-through reductions.
        /// </summary>
        private static void eai([System.Runtime.InteropServices.In()] TLzParserMySQLSql Self, [System.Runtime.InteropServices.In()] ref dz a, int yyruleno) {
            /* 566 */
            if ((yyruleno == 566)) {
                // Rule 566 builds the same marker shape as rule 565, but with int1 set to 2.
                a.yyval.yyTLz_DummyNode = ((gudusoft.gsqlparser.TLz_DummyNode)(Self.yaccmakenode(gudusoft.gsqlparser.TLz_DummyNode.vz.hxf, 
                                true)));
                // The value 2 becomes the TLzOPGroupCompareType of the comparison that later
                // consumes this marker.
                a.yyval.yyTLz_DummyNode.int1 = 2;
                // The token at offset 0 is stored so that rules 620 to 622 can copy it into
                // sub_type.
                a.yyval.yyTLz_DummyNode.token1 = a.yyv[((a.yysp - 0)
                            - 1)].yyTSourceToken;
            }
            else {
                /* 567 */
                if ((yyruleno == 567)) {
                    // Rule 567 builds the third marker variant, with int1 set to 3.
                    a.yyval.yyTLz_DummyNode = ((gudusoft.gsqlparser.TLz_DummyNode)(Self.yaccmakenode(gudusoft.gsqlparser.TLz_DummyNode.vz.hxf, 
                                    true)));
                    // The value 3 is also cast through byte by rules 620 to 622.
                    a.yyval.yyTLz_DummyNode.int1 = 3;
                    // Keeps the matched token, as in rules 565 and 566.
                    a.yyval.yyTLz_DummyNode.token1 = a.yyv[((a.yysp - 0)
                                - 1)].yyTSourceToken;
                }
                else {
                    /* 568 */
                    if ((yyruleno == 568)) {
                        // Rules 568 to 573 copy the whole stack entry of their single symbol.
                        // Every typed field is carried over, whichever one the symbol filled.
                        a.yyval = a.yyv[((a.yysp - 0)
                                    - 1)];
                    }
                    else {
                        /* 569 */
                        if ((yyruleno == 569)) {
                            // Rule 569 is a whole-entry pass-through, like rule 568.
                            a.yyval = a.yyv[((a.yysp - 0)
                                        - 1)];
                        }
                        else {
                            /* 570 */
                            if ((yyruleno == 570)) {
                                // Rule 570 copies the whole entry of its single symbol.
                                a.yyval = a.yyv[((a.yysp - 0)
                                            - 1)];
                            }
                            else {
                                /* 571 */
                                if ((yyruleno == 571)) {
                                    // Rule 571 copies the whole entry of its single symbol.
                                    a.yyval = a.yyv[((a.yysp - 0)
                                                - 1)];
                                }
                                else {
                                    /* 572 */
                                    if ((yyruleno == 572)) {
                                        // Rule 572 copies the whole entry of its single symbol.
                                        a.yyval = a.yyv[((a.yysp - 0)
                                                    - 1)];
                                    }
                                    else {
                                        /* 573 */
                                        if ((yyruleno == 573)) {
                                            // Rule 573 copies the whole entry of its single
                                            // symbol.
                                            a.yyval = a.yyv[((a.yysp - 0)
                                                        - 1)];
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Rules 574 to 582. Most are pass-through reductions. Rule 581 builds a prefix-operator
        /// node, and rule 582 builds a binary node whose right side is a string constant.
        /// </summary>
        private static void eaj([System.Runtime.InteropServices.In()] TLzParserMySQLSql Self, [System.Runtime.InteropServices.In()] ref dz a, int yyruleno) {
            /* 574 */
            if ((yyruleno == 574)) {
                // Rules 574 to 579 copy the whole entry at offset 0 into yyval.
                a.yyval = a.yyv[((a.yysp - 0)
                            - 1)];
            }
            else {
                /* 575 */
                if ((yyruleno == 575)) {
                    // Rule 575 is a whole-entry pass-through.
                    a.yyval = a.yyv[((a.yysp - 0)
                                - 1)];
                }
                else {
                    /* 576 */
                    if ((yyruleno == 576)) {
                        // Rule 576 is a whole-entry pass-through.
                        a.yyval = a.yyv[((a.yysp - 0)
                                    - 1)];
                    }
                    else {
                        /* 577 */
                        if ((yyruleno == 577)) {
                            // Rule 577 is a whole-entry pass-through.
                            a.yyval = a.yyv[((a.yysp - 0)
                                        - 1)];
                        }
                        else {
                            /* 578 */
                            if ((yyruleno == 578)) {
                                // Rule 578 is a whole-entry pass-through.
                                a.yyval = a.yyv[((a.yysp - 0)
                                            - 1)];
                            }
                            else {
                                /* 579 */
                                if ((yyruleno == 579)) {
                                    // Rule 579 is a whole-entry pass-through.
                                    a.yyval = a.yyv[((a.yysp - 0)
                                                - 1)];
                                }
                                else {
                                    /* 580 */
                                    if ((yyruleno == 580)) {
                                        // Unlike rules 574 to 579, rule 580 copies only the
                                        // yyTLz_Node field and leaves the other fields of yyval as
                                        // they are.
                                        a.yyval.yyTLz_Node = a.yyv[((a.yysp - 0)
                                                    - 1)].yyTLz_Node;
                                    }
                                    else {
                                        /* 581 */
                                        if ((yyruleno == 581)) {
                                            // Rule 581 has no left operand. The token at offset 1
                                            // is the operator and the node at offset 0 is the
                                            // right operand.
                                            a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Other, a.yyv[((a.yysp - 1)
                                                                - 1)].yyTSourceToken, null, a.yyv[((a.yysp - 0)
                                                                - 1)].yyTLz_Node);
                                        }
                                        else {
                                            /* 582 */
                                            if ((yyruleno == 582)) {
                                                // The token at offset 0 becomes a TLz_Const of type
                                                // T_String, so the right side is a string constant
                                                // rather than a bare token. temp_node is only a
                                                // scratch field.
                                                Self.temp_node = Self.yaccmakenode(gudusoft.gsqlparser.TLz_Const.rb___vtable.Instance, true);
                                                ((gudusoft.gsqlparser.TLz_Const)(Self.temp_node)).valtype = TNodeTag.T_String;
                                                ((gudusoft.gsqlparser.TLz_Const)(Self.temp_node)).valtoken = a.yyv[((a.yysp - 0)
                                                            - 1)].yyTSourceToken;
                                                ((gudusoft.gsqlparser.TLz_Const)(Self.temp_node)).RawTokens.Add(a.yyv[((a.yysp - 0)
                                                                - 1)].yyTSourceToken);
                                                // The node at offset 2 is the left operand and the
                                                // token at offset 1 is the operator. The constant
                                                // built from offset 0 is the right operand.
                                                a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_OP, a.yyv[((a.yysp - 1)
                                                                - 1)].yyTSourceToken, a.yyv[((a.yysp - 2)
                                                                - 1)].yyTLz_Node, Self.temp_node);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Rules 583 to 588. Three prefix unary forms come first, then binary arithmetic forms.
        /// </summary>
        private static void eak([System.Runtime.InteropServices.In()] TLzParserMySQLSql Self, [System.Runtime.InteropServices.In()] ref dz a, int yyruleno) {
            /* 583 */
            if ((yyruleno == 583)) {
                // Rule 583 builds a unary node. The operator token is at offset 1, the operand is
                // at offset 0, and the left side is null.
                a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Unary, 
                        a.yyv[((a.yysp - 1)
                                - 1)].yyTSourceToken, null, a.yyv[((a.yysp - 0)
                                - 1)].yyTLz_Node);
            }
            else {
                /* 584 */
                if ((yyruleno == 584)) {
                    // Rule 584 has the same unary shape as 583. The operator token comes from
                    // offset 1.
                    a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Unary, 
                            a.yyv[((a.yysp - 1)
                                    - 1)].yyTSourceToken, null, a.yyv[((a.yysp - 0)
                                    - 1)].yyTLz_Node);
                }
                else {
                    /* 585 */
                    if ((yyruleno == 585)) {
                        // Rule 585 has the same unary shape. Only the rule number tells it apart
                        // from 583 and 584.
                        a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Unary, 
                                a.yyv[((a.yysp - 1)
                                        - 1)].yyTSourceToken, null, a.yyv[((a.yysp - 0)
                                        - 1)].yyTLz_Node);
                    }
                    else {
                        /* 586 */
                        if ((yyruleno == 586)) {
                            // Binary arithmetic uses offset 2 as the left operand, offset 1 as the
                            // operator and offset 0 as the right operand. For example, a
                            // three-symbol rule with yysp = 9 reads yyv[6], yyv[7] and yyv[8].
                            a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Arithmetic, 
                                    a.yyv[((a.yysp - 1)
                                            - 1)].yyTSourceToken, a.yyv[((a.yysp - 2)
                                            - 1)].yyTLz_Node, a.yyv[((a.yysp - 0)
                                            - 1)].yyTLz_Node);
                        }
                        else {
                            /* 587 */
                            if ((yyruleno == 587)) {
                                // Rule 587 uses the same left, operator and right layout as rule
                                // 586.
                                a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Arithmetic, 
                                        a.yyv[((a.yysp - 1)
                                                - 1)].yyTSourceToken, a.yyv[((a.yysp - 2)
                                                - 1)].yyTLz_Node, a.yyv[((a.yysp - 0)
                                                - 1)].yyTLz_Node);
                            }
                            else {
                                /* 588 */
                                if ((yyruleno == 588)) {
                                    // Rule 588 uses the same binary arithmetic layout. Which
                                    // operator applies shows only in the token at offset 1.
                                    a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Arithmetic, 
                                            a.yyv[((a.yysp - 1)
                                                    - 1)].yyTSourceToken, a.yyv[((a.yysp - 2)
                                                    - 1)].yyTLz_Node, a.yyv[((a.yysp - 0)
                                                    - 1)].yyTLz_Node);
                                }
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Rules 589 to 594. Binary arithmetic continues, and rule 594 begins the binary
        /// comparisons.
        /// </summary>
        private static void eal([System.Runtime.InteropServices.In()] TLzParserMySQLSql Self, [System.Runtime.InteropServices.In()] ref dz a, int yyruleno) {
            /* 589 */
            if ((yyruleno == 589)) {
                // Rule 589 is a binary arithmetic node with left, operator and right at offsets 2,
                // 1 and 0.
                a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Arithmetic, 
                        a.yyv[((a.yysp - 1)
                                - 1)].yyTSourceToken, a.yyv[((a.yysp - 2)
                                - 1)].yyTLz_Node, a.yyv[((a.yysp - 0)
                                - 1)].yyTLz_Node);
            }
            else {
                /* 590 */
                if ((yyruleno == 590)) {
                    // Rule 590 has the same arithmetic layout as rule 589.
                    a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Arithmetic, 
                            a.yyv[((a.yysp - 1)
                                    - 1)].yyTSourceToken, a.yyv[((a.yysp - 2)
                                    - 1)].yyTLz_Node, a.yyv[((a.yysp - 0)
                                    - 1)].yyTLz_Node);
                }
                else {
                    /* 591 */
                    if ((yyruleno == 591)) {
                        // Rule 591 has the same arithmetic layout.
                        a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Arithmetic, 
                                a.yyv[((a.yysp - 1)
                                        - 1)].yyTSourceToken, a.yyv[((a.yysp - 2)
                                        - 1)].yyTLz_Node, a.yyv[((a.yysp - 0)
                                        - 1)].yyTLz_Node);
                    }
                    else {
                        /* 592 */
                        if ((yyruleno == 592)) {
                            // Rule 592 has the same arithmetic layout.
                            a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Arithmetic, 
                                    a.yyv[((a.yysp - 1)
                                            - 1)].yyTSourceToken, a.yyv[((a.yysp - 2)
                                            - 1)].yyTLz_Node, a.yyv[((a.yysp - 0)
                                            - 1)].yyTLz_Node);
                        }
                        else {
                            /* 593 */
                            if ((yyruleno == 593)) {
                                // Rule 593 has the same arithmetic layout.
                                a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Arithmetic, 
                                        a.yyv[((a.yysp - 1)
                                                - 1)].yyTSourceToken, a.yyv[((a.yysp - 2)
                                                - 1)].yyTLz_Node, a.yyv[((a.yysp - 0)
                                                - 1)].yyTLz_Node);
                            }
                            else {
                                /* 594 */
                                if ((yyruleno == 594)) {
                                    // Rule 594 builds a comparison node with the same three-symbol
                                    // layout. Only the TLzOpType differs from the arithmetic
                                    // rules.
                                    a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Comparison, 
                                            a.yyv[((a.yysp - 1)
                                                    - 1)].yyTSourceToken, a.yyv[((a.yysp - 2)
                                                    - 1)].yyTLz_Node, a.yyv[((a.yysp - 0)
                                                    - 1)].yyTLz_Node);
                                }
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Rules 595 to 600. These are binary comparisons, one binary Expr_OP form and one prefix
        /// Expr_OP form.
        /// </summary>
        private static void eam([System.Runtime.InteropServices.In()] TLzParserMySQLSql Self, [System.Runtime.InteropServices.In()] ref dz a, int yyruleno) {
            /* 595 */
            if ((yyruleno == 595)) {
                // Rule 595 is a comparison with left, operator and right at offsets 2, 1 and 0.
                a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Comparison, 
                        a.yyv[((a.yysp - 1)
                                - 1)].yyTSourceToken, a.yyv[((a.yysp - 2)
                                - 1)].yyTLz_Node, a.yyv[((a.yysp - 0)
                                - 1)].yyTLz_Node);
            }
            else {
                /* 596 */
                if ((yyruleno == 596)) {
                    // Rule 596 has the same comparison layout.
                    a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Comparison, 
                            a.yyv[((a.yysp - 1)
                                    - 1)].yyTSourceToken, a.yyv[((a.yysp - 2)
                                    - 1)].yyTLz_Node, a.yyv[((a.yysp - 0)
                                    - 1)].yyTLz_Node);
                }
                else {
                    /* 597 */
                    if ((yyruleno == 597)) {
                        // Rule 597 has the same comparison layout.
                        a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Comparison, 
                                a.yyv[((a.yysp - 1)
                                        - 1)].yyTSourceToken, a.yyv[((a.yysp - 2)
                                        - 1)].yyTLz_Node, a.yyv[((a.yysp - 0)
                                        - 1)].yyTLz_Node);
                    }
                    else {
                        /* 598 */
                        if ((yyruleno == 598)) {
                            // Rule 598 has the same comparison layout.
                            a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Comparison, 
                                    a.yyv[((a.yysp - 1)
                                            - 1)].yyTSourceToken, a.yyv[((a.yysp - 2)
                                            - 1)].yyTLz_Node, a.yyv[((a.yysp - 0)
                                            - 1)].yyTLz_Node);
                        }
                        else {
                            /* 599 */
                            if ((yyruleno == 599)) {
                                // Rule 599 is a binary node of type Expr_OP with the same
                                // three-symbol layout.
                                a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_OP, 
                                        a.yyv[((a.yysp - 1)
                                                - 1)].yyTSourceToken, a.yyv[((a.yysp - 2)
                                                - 1)].yyTLz_Node, a.yyv[((a.yysp - 0)
                                                - 1)].yyTLz_Node);
                            }
                            else {
                                /* 600 */
                                if ((yyruleno == 600)) {
                                    // Rule 600 is a prefix Expr_OP. The operator is at offset 1,
                                    // the operand is at offset 0, and the left side is null.
                                    a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_OP, 
                                            a.yyv[((a.yysp - 1)
                                                    - 1)].yyTSourceToken, null, a.yyv[((a.yysp - 0)
                                                    - 1)].yyTLz_Node);
                                }
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Rules 601 to 606. These are a postfix operator, the logical connectives and a
        /// comparison.
        /// </summary>
        private static void ean([System.Runtime.InteropServices.In()] TLzParserMySQLSql Self, [System.Runtime.InteropServices.In()] ref dz a, int yyruleno) {
            /* 601 */
            if ((yyruleno == 601)) {
                // Rule 601 is postfix, so the operator token is the last symbol, at offset 0. The
                // operand is at offset 1 and goes on the left, with the right side null.
                a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_OP, 
                        a.yyv[((a.yysp - 0)
                                - 1)].yyTSourceToken, a.yyv[((a.yysp - 1)
                                - 1)].yyTLz_Node, null);
            }
            else {
                /* 602 */
                if ((yyruleno == 602)) {
                    // Rule 602 builds an AND node with left, operator and right at offsets 2, 1
                    // and 0.
                    a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_AND, 
                            a.yyv[((a.yysp - 1)
                                    - 1)].yyTSourceToken, a.yyv[((a.yysp - 2)
                                    - 1)].yyTLz_Node, a.yyv[((a.yysp - 0)
                                    - 1)].yyTLz_Node);
                }
                else {
                    /* 603 */
                    if ((yyruleno == 603)) {
                        // Rule 603 builds an OR node with the same layout as rule 602.
                        a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_OR, 
                                a.yyv[((a.yysp - 1)
                                        - 1)].yyTSourceToken, a.yyv[((a.yysp - 2)
                                        - 1)].yyTLz_Node, a.yyv[((a.yysp - 0)
                                        - 1)].yyTLz_Node);
                    }
                    else {
                        /* 604 */
                        if ((yyruleno == 604)) {
                            // Rule 604 builds an XOR node with the same layout.
                            a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_XOR, 
                                    a.yyv[((a.yysp - 1)
                                            - 1)].yyTSourceToken, a.yyv[((a.yysp - 2)
                                            - 1)].yyTLz_Node, a.yyv[((a.yysp - 0)
                                            - 1)].yyTLz_Node);
                        }
                        else {
                            /* 605 */
                            if ((yyruleno == 605)) {
                                // Rule 605 builds a NOT node. It is prefix, so the left side is
                                // null and the operand at offset 0 is the right side.
                                a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_NOT, 
                                        a.yyv[((a.yysp - 1)
                                                - 1)].yyTSourceToken, null, a.yyv[((a.yysp - 0)
                                                - 1)].yyTLz_Node);
                            }
                            else {
                                /* 606 */
                                if ((yyruleno == 606)) {
                                    // Rule 606 is a binary comparison with operands at offsets 2
                                    // and 0.
                                    a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Comparison, 
                                            a.yyv[((a.yysp - 1)
                                                    - 1)].yyTSourceToken, a.yyv[((a.yysp - 2)
                                                    - 1)].yyTLz_Node, a.yyv[((a.yysp - 0)
                                                    - 1)].yyTLz_Node);
                                }
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Rules 607 to 611. These are pattern comparisons, with and without an escape clause, in
        /// positive and negated forms.
        /// </summary>
        private static void eao([System.Runtime.InteropServices.In()] TLzParserMySQLSql Self, [System.Runtime.InteropServices.In()] ref dz a, int yyruleno) {
            /* 607 */
            if ((yyruleno == 607)) {
                // Rule 607 has five symbols: left at offset 4, operator at 3, pattern at 2, escape
                // token at 1 and escape value at 0. The pattern and the escape value form a nested
                // Expr_Escape node, which becomes the right operand.
                a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Comparison, 
                        a.yyv[((a.yysp - 3)
                                - 1)].yyTSourceToken, a.yyv[((a.yysp - 4)
                                - 1)].yyTLz_Node, Self.yaccmakeA_Expr(TLzOpType.Expr_Escape, 
                            a.yyv[((a.yysp - 1)
                                    - 1)].yyTSourceToken, a.yyv[((a.yysp - 2)
                                    - 1)].yyTLz_Node, a.yyv[((a.yysp - 0)
                                    - 1)].yyTLz_Node));
            }
            else {
                /* 608 */
                if ((yyruleno == 608)) {
                    // The negated form has two keyword tokens. Offset 2 is passed as the operator,
                    // the left operand is at offset 3 and the right operand is at offset 0.
                    a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_NotLike, a.yyv[((a.yysp - 2)
                                    - 1)].yyTSourceToken, a.yyv[((a.yysp - 3)
                                    - 1)].yyTLz_Node, a.yyv[((a.yysp - 0)
                                    - 1)].yyTLz_Node);
                    // Both keyword tokens go into RawTokens, so the node keeps every token it was
                    // built from, including offset 1, which is not passed as the operator.
                    a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[((a.yysp - 2)
                                    - 1)].yyTSourceToken);
                    // Adds the second keyword token, at offset 1. It is recorded only here.
                    a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[((a.yysp - 1)
                                    - 1)].yyTSourceToken);
                }
                else {
                    /* 609 */
                    if ((yyruleno == 609)) {
                        // Rule 609 has six symbols. The left operand is at offset 5 and the
                        // keyword tokens are at offsets 4 and 3. The pattern at offset 2 and the
                        // escape value at offset 0 are joined by the escape token at offset 1.
                        a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_NotLike, 
                                a.yyv[((a.yysp - 4)
                                        - 1)].yyTSourceToken, a.yyv[((a.yysp - 5)
                                        - 1)].yyTLz_Node, Self.yaccmakeA_Expr(TLzOpType.Expr_Escape, 
                                    a.yyv[((a.yysp - 1)
                                            - 1)].yyTSourceToken, a.yyv[((a.yysp - 2)
                                            - 1)].yyTLz_Node, a.yyv[((a.yysp - 0)
                                            - 1)].yyTLz_Node));
                        // The keyword token at offset 4 is the operator and is also kept in
                        // RawTokens.
                        a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[((a.yysp - 4)
                                        - 1)].yyTSourceToken);
                        // The keyword token at offset 3 is recorded only through RawTokens.
                        a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[((a.yysp - 3)
                                        - 1)].yyTSourceToken);
                    }
                    else {
                        /* 610 */
                        if ((yyruleno == 610)) {
                            // Rule 610 is a plain binary comparison with left, operator and right
                            // at offsets 2, 1 and 0.
                            a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Comparison, 
                                    a.yyv[((a.yysp - 1)
                                            - 1)].yyTSourceToken, a.yyv[((a.yysp - 2)
                                            - 1)].yyTLz_Node, a.yyv[((a.yysp - 0)
                                            - 1)].yyTLz_Node);
                        }
                        else {
                            /* 611 */
                            if ((yyruleno == 611)) {
                                // Rule 611 has the same four-symbol negated layout as rule 608:
                                // left at offset 3, keywords at offsets 2 and 1, and right at
                                // offset 0.
                                a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_NotLike, a.yyv[((a.yysp - 2)
                                                - 1)].yyTSourceToken, a.yyv[((a.yysp - 3)
                                                - 1)].yyTLz_Node, a.yyv[((a.yysp - 0)
                                                - 1)].yyTLz_Node);
                                // Records the first keyword token, at offset 2, in RawTokens.
                                a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[((a.yysp - 2)
                                                - 1)].yyTSourceToken);
                                // Records the second keyword token, at offset 1, in RawTokens.
                                a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[((a.yysp - 1)
                                                - 1)].yyTSourceToken);
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Rules 612 to 616. These cover one more comparison pair, the null tests and the positive
        /// range test.
        /// </summary>
        private static void eap([System.Runtime.InteropServices.In()] TLzParserMySQLSql Self, [System.Runtime.InteropServices.In()] ref dz a, int yyruleno) {
            /* 612 */
            if ((yyruleno == 612)) {
                // Rule 612 is a binary comparison with operands at offsets 2 and 0.
                a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Comparison, 
                        a.yyv[((a.yysp - 1)
                                - 1)].yyTSourceToken, a.yyv[((a.yysp - 2)
                                - 1)].yyTLz_Node, a.yyv[((a.yysp - 0)
                                - 1)].yyTLz_Node);
            }
            else {
                /* 613 */
                if ((yyruleno == 613)) {
                    // Rule 613 is a negated comparison with the same layout as rule 608. The
                    // keyword tokens are at offsets 2 and 1.
                    a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_NotLike, a.yyv[((a.yysp - 2)
                                    - 1)].yyTSourceToken, a.yyv[((a.yysp - 3)
                                    - 1)].yyTLz_Node, a.yyv[((a.yysp - 0)
                                    - 1)].yyTLz_Node);
                    // Records the keyword token at offset 2 in RawTokens.
                    a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[((a.yysp - 2)
                                    - 1)].yyTSourceToken);
                    // Records the keyword token at offset 1 in RawTokens.
                    a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[((a.yysp - 1)
                                    - 1)].yyTSourceToken);
                }
                else {
                    /* 614 */
                    if ((yyruleno == 614)) {
                        // Rule 614 passes no operator token. Its only operand is the node at
                        // offset 2, and its trailing two tokens are kept only in RawTokens.
                        a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_IsNull, 
                                null, a.yyv[((a.yysp - 2)
                                        - 1)].yyTLz_Node, null);
                        // Adds the first of the trailing tokens, at offset 1.
                        a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[((a.yysp - 1)
                                        - 1)].yyTSourceToken);
                        // Adds the last token, at offset 0.
                        a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[((a.yysp - 0)
                                        - 1)].yyTSourceToken);
                    }
                    else {
                        /* 615 */
                        if ((yyruleno == 615)) {
                            // Rule 615 is a four-symbol form with its operand at offset 3. Its
                            // three trailing tokens, at offsets 2, 1 and 0, are recorded in
                            // RawTokens in source order.
                            a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_IsNotNull, 
                                    null, a.yyv[((a.yysp - 3)
                                            - 1)].yyTLz_Node, null);
                            // Adds the first trailing token, at offset 2.
                            a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[((a.yysp - 2)
                                            - 1)].yyTSourceToken);
                            // Adds the middle trailing token, at offset 1.
                            a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[((a.yysp - 1)
                                            - 1)].yyTSourceToken);
                            // Adds the last trailing token, at offset 0.
                            a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[((a.yysp - 0)
                                            - 1)].yyTSourceToken);
                        }
                        else {
                            /* 616 */
                            if ((yyruleno == 616)) {
                                // Rule 616 has five symbols. The tested value at offset 4 is the
                                // left side and the token at offset 3 is the operator. The bounds
                                // at offsets 2 and 0, joined by the token at offset 1, form a
                                // nested Expr_BetweenTo node as the right side.
                                a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Between, a.yyv[((a.yysp - 3)
                                                - 1)].yyTSourceToken, a.yyv[((a.yysp - 4)
                                                - 1)].yyTLz_Node, Self.yaccmakeA_Expr(TLzOpType.Expr_BetweenTo, a.yyv[((a.yysp - 1)
                                                    - 1)].yyTSourceToken, a.yyv[((a.yysp - 2)
                                                    - 1)].yyTLz_Node, a.yyv[((a.yysp - 0)
                                                    - 1)].yyTLz_Node));
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Rules 617 to 621. These cover the negated range test, list membership and comparisons
        /// against a subquery or a parenthesized list qualified by a marker.
        /// </summary>
        private static void eaq([System.Runtime.InteropServices.In()] TLzParserMySQLSql Self, [System.Runtime.InteropServices.In()] ref dz a, int yyruleno) {
            /* 617 */
            if ((yyruleno == 617)) {
                // Rule 617 has six symbols. The value is at offset 5 and the keyword tokens are at
                // offsets 4 and 3. A BetweenTo node holds the bounds at offsets 2 and 0, joined by
                // the token at offset 1.
                a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_NotBetween, 
                        a.yyv[((a.yysp - 4)
                                - 1)].yyTSourceToken, a.yyv[((a.yysp - 5)
                                - 1)].yyTLz_Node, Self.yaccmakeA_Expr(TLzOpType.Expr_BetweenTo, 
                            a.yyv[((a.yysp - 1)
                                    - 1)].yyTSourceToken, a.yyv[((a.yysp - 2)
                                    - 1)].yyTLz_Node, a.yyv[((a.yysp - 0)
                                    - 1)].yyTLz_Node));
                // Keeps the operator keyword, at offset 4, in RawTokens.
                a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[((a.yysp - 4)
                                - 1)].yyTSourceToken);
                // The second keyword, at offset 3, is recorded only here.
                a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[((a.yysp - 3)
                                - 1)].yyTSourceToken);
            }
            else {
                /* 618 */
                if ((yyruleno == 618)) {
                    // Rule 618 builds a membership node with the value at offset 2, the operator
                    // at offset 1 and the member expression at offset 0.
                    a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_In, a.yyv[((a.yysp - 1)
                                    - 1)].yyTSourceToken, a.yyv[((a.yysp - 2)
                                    - 1)].yyTLz_Node, a.yyv[((a.yysp - 0)
                                    - 1)].yyTLz_Node);
                }
                else {
                    /* 619 */
                    if ((yyruleno == 619)) {
                        // Rule 619 is a negated membership with four symbols: value at offset 3,
                        // keywords at offsets 2 and 1, and members at offset 0.
                        a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_NotIn, 
                                a.yyv[((a.yysp - 2)
                                        - 1)].yyTSourceToken, a.yyv[((a.yysp - 3)
                                        - 1)].yyTLz_Node, a.yyv[((a.yysp - 0)
                                        - 1)].yyTLz_Node);
                        // Records the keyword token at offset 2 in RawTokens.
                        a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[((a.yysp - 2)
                                        - 1)].yyTSourceToken);
                        // Records the keyword token at offset 1 in RawTokens.
                        a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[((a.yysp - 1)
                                        - 1)].yyTSourceToken);
                    }
                    else {
                        /* 620 */
                        if ((yyruleno == 620)) {
                            // Rule 620 has the left operand at offset 3 and the operator at offset
                            // 2. The marker from rule 565, 566 or 567 is at offset 1, and the node
                            // at offset 0 is wrapped in an Expr_subquery node. groupcompareType
                            // comes from the marker's int1 through byte, and sub_type from its
                            // token1.
                            a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Comparison, a.yyv[((a.yysp - 2)
                                            - 1)].yyTSourceToken, a.yyv[((a.yysp - 3)
                                            - 1)].yyTLz_Node, Self.yaccmakeA_Expr(TLzOpType.Expr_subquery, 
                                        null, a.yyv[((a.yysp - 0)
                                                - 1)].yyTLz_Node, null));
                            ((gudusoft.gsqlparser.TLzCustomExpression)(a.yyval.yyTLz_Node)).groupcompareType = ((gudusoft.gsqlparser.TLzOPGroupCompareType)(((byte)(a.yyv[((a.yysp - 1)
                                                        - 1)].yyTLz_DummyNode.int1))));
                            ((gudusoft.gsqlparser.TLzCustomExpression)(a.yyval.yyTLz_Node)).sub_type = a.yyv[((a.yysp - 1)
                                            - 1)].yyTLz_DummyNode.token1;
                        }
                        else {
                            /* 621 */
                            if ((yyruleno == 621)) {
                                // Rule 621 has six symbols, so the comparison reads offsets 5, 4
                                // and 3. The list at offset 1 is first wrapped with its
                                // parentheses from offsets 2 and 0.
                                Self.tmpnode = Self.yaccmakeA_Expr(TLzOpType.Expr_Parenthesis, null, a.yyv[((a.yysp - 1)
                                                - 1)].yyTLz_list, null);
                                (((gudusoft.gsqlparser.TLzCustomExpression)(Self.tmpnode)))._stLparen = a.yyv[((a.yysp - 2)
                                                - 1)].yyTSourceToken;
                                (((gudusoft.gsqlparser.TLzCustomExpression)(Self.tmpnode)))._stRparen = a.yyv[((a.yysp - 0)
                                                - 1)].yyTSourceToken;
                                // The left operand is at offset 5 and the operator at offset 4.
                                // The parenthesized list becomes the right side, and the marker at
                                // offset 3 supplies groupcompareType and sub_type, as in rule 620.
                                a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Comparison, a.yyv[((a.yysp - 4)
                                                - 1)].yyTSourceToken, a.yyv[((a.yysp - 5)
                                                - 1)].yyTLz_Node, Self.tmpnode);
                                ((gudusoft.gsqlparser.TLzCustomExpression)(a.yyval.yyTLz_Node)).groupcompareType = ((gudusoft.gsqlparser.TLzOPGroupCompareType)(((byte)(a.yyv[((a.yysp - 3)
                                                        - 1)].yyTLz_DummyNode.int1))));
                                ((gudusoft.gsqlparser.TLzCustomExpression)(a.yyval.yyTLz_Node)).sub_type = a.yyv[((a.yysp - 3)
                                                - 1)].yyTLz_DummyNode.token1;
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Rules 622 to 626. These cover a comparison with a parenthesized single node, a
        /// pass-through and three Expr_NotSupported placeholders.
        /// </summary>
        private static void ear([System.Runtime.InteropServices.In()] ref dz a, [System.Runtime.InteropServices.In()] TLzParserMySQLSql Self, int yyruleno) {
            /* 622 */
            if ((yyruleno == 622)) {
                // Rule 622 has the same layout as rule 621, but offset 1 holds a single node
                // (yyTLz_Node) rather than a list, so that is the field read.
                Self.tmpnode = Self.yaccmakeA_Expr(TLzOpType.Expr_Parenthesis, 
                        null, a.yyv[((a.yysp - 1)
                                - 1)].yyTLz_Node, null);
                (((gudusoft.gsqlparser.TLzCustomExpression)(Self.tmpnode)))._stLparen = a.yyv[((a.yysp - 2)
                            - 1)].yyTSourceToken;
                (((gudusoft.gsqlparser.TLzCustomExpression)(Self.tmpnode)))._stRparen = a.yyv[((a.yysp - 0)
                            - 1)].yyTSourceToken;
                // The comparison takes its left operand from offset 5, its operator from offset 4
                // and its marker from offset 3. Because the marker sits at offset 3 and not offset
                // 1, the offsets here must move whenever the rule's length changes.
                a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Comparison, a.yyv[((a.yysp - 4)
                                - 1)].yyTSourceToken, a.yyv[((a.yysp - 5)
                                - 1)].yyTLz_Node, Self.tmpnode);
                ((gudusoft.gsqlparser.TLzCustomExpression)(a.yyval.yyTLz_Node)).groupcompareType = ((gudusoft.gsqlparser.TLzOPGroupCompareType)(((byte)(a.yyv[((a.yysp - 3)
                                                - 1)].yyTLz_DummyNode.int1))));
                ((gudusoft.gsqlparser.TLzCustomExpression)(a.yyval.yyTLz_Node)).sub_type = a.yyv[((a.yysp - 3)
                                - 1)].yyTLz_DummyNode.token1;
            }
            else {
                /* 623 */
                if ((yyruleno == 623)) {
                    // Rule 623 passes only the node field of its single symbol through.
                    a.yyval.yyTLz_Node = a.yyv[((a.yysp - 0)
                                - 1)].yyTLz_Node;
                }
                else {
                    /* 624 */
                    if ((yyruleno == 624)) {
                        // Rule 624 has five symbols. Only the first token, at offset 4, is kept,
                        // and both operands are null, so the rest of the matched input does not
                        // reach the tree.
                        a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_NotSupported, 
                                a.yyv[((a.yysp - 4)
                                        - 1)].yyTSourceToken, null, null);
                    }
                    else {
                        /* 625 */
                        if ((yyruleno == 625)) {
                            // Rule 625 has six symbols, so the first token is at offset 5. Only
                            // that token is kept.
                            a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_NotSupported, 
                                    a.yyv[((a.yysp - 5)
                                            - 1)].yyTSourceToken, null, null);
                        }
                        else {
                            /* 626 */
                            if ((yyruleno == 626)) {
                                // Rule 626 has the same six-symbol placeholder shape as rule 625.
                                a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_NotSupported, 
                                        a.yyv[((a.yysp - 5)
                                                - 1)].yyTSourceToken, null, null);
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Rules 627 and 634. One is another placeholder and the other is a whole-entry
        /// pass-through.
        /// </summary>
        private static void eas([System.Runtime.InteropServices.In()] TLzParserMySQLSql Self, [System.Runtime.InteropServices.In()] ref dz a, int yyruleno) {
            /* 627 */
            if ((yyruleno == 627)) {
                // Rule 627 has seven symbols, so its first token is at offset 6. As in rules 624
                // to 626, all other symbols are dropped.
                a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_NotSupported, 
                        a.yyv[((a.yysp - 6)
                                - 1)].yyTSourceToken, null, null);
            }
            else {
                /* 634 */
                if ((yyruleno == 634)) {
                    // Rule 634 copies the whole stack entry of its single symbol into yyval.
                    a.yyval = a.yyv[((a.yysp - 0)
                                - 1)];
                }
            }
        }
        
        /// <summary>
        /// Rules 635 to 640. These are a node-with-type-name form and several prefix operators.
        /// </summary>
        private static void eat([System.Runtime.InteropServices.In()] TLzParserMySQLSql Self, [System.Runtime.InteropServices.In()] ref dz a, int yyruleno) {
            /* 635 */
            if ((yyruleno == 635)) {
                // Rule 635 takes its right operand from the yyTLz_TypeName field at offset 0, not
                // a node. The node at offset 2 is the left side and the token at offset 1 is the
                // operator.
                a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Other, 
                        a.yyv[((a.yysp - 1)
                                - 1)].yyTSourceToken, a.yyv[((a.yysp - 2)
                                - 1)].yyTLz_Node, a.yyv[((a.yysp - 0)
                                - 1)].yyTLz_TypeName);
            }
            else {
                /* 636 */
                if ((yyruleno == 636)) {
                    // Rules 636 to 639 are unary prefix forms, with the operator at offset 1 and
                    // the operand at offset 0.
                    a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Unary, 
                            a.yyv[((a.yysp - 1)
                                    - 1)].yyTSourceToken, null, a.yyv[((a.yysp - 0)
                                    - 1)].yyTLz_Node);
                }
                else {
                    /* 637 */
                    if ((yyruleno == 637)) {
                        // Rule 637 has the same unary layout as rule 636.
                        a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Unary, 
                                a.yyv[((a.yysp - 1)
                                        - 1)].yyTSourceToken, null, a.yyv[((a.yysp - 0)
                                        - 1)].yyTLz_Node);
                    }
                    else {
                        /* 638 */
                        if ((yyruleno == 638)) {
                            // Rule 638 has the same unary layout.
                            a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Unary, 
                                    a.yyv[((a.yysp - 1)
                                            - 1)].yyTSourceToken, null, a.yyv[((a.yysp - 0)
                                            - 1)].yyTLz_Node);
                        }
                        else {
                            /* 639 */
                            if ((yyruleno == 639)) {
                                // Rule 639 has the same unary layout.
                                a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Unary, 
                                        a.yyv[((a.yysp - 1)
                                                - 1)].yyTSourceToken, null, a.yyv[((a.yysp - 0)
                                                - 1)].yyTLz_Node);
                            }
                            else {
                                /* 640 */
                                if ((yyruleno == 640)) {
                                    // Rule 640 has the same prefix layout but is typed Expr_Other
                                    // instead of Expr_Unary.
                                    a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Other, a.yyv[((a.yysp - 1)
                                                    - 1)].yyTSourceToken, null, a.yyv[((a.yysp - 0)
                                                    - 1)].yyTLz_Node);
                                }
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Rules 641 to 646. These are postfix and binary arithmetic forms.
        /// </summary>
        private static void eau([System.Runtime.InteropServices.In()] TLzParserMySQLSql Self, [System.Runtime.InteropServices.In()] ref dz a, int yyruleno) {
            /* 641 */
            if ((yyruleno == 641)) {
                // Rule 641 is postfix. The operator token is at offset 0, after its operand at
                // offset 1, and the right side is null.
                a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Arithmetic, 
                        a.yyv[((a.yysp - 0)
                                - 1)].yyTSourceToken, a.yyv[((a.yysp - 1)
                                - 1)].yyTLz_Node, null);
            }
            else {
                /* 642 */
                if ((yyruleno == 642)) {
                    // Rule 642 has the same postfix layout as rule 641.
                    a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Arithmetic, 
                            a.yyv[((a.yysp - 0)
                                    - 1)].yyTSourceToken, a.yyv[((a.yysp - 1)
                                    - 1)].yyTLz_Node, null);
                }
                else {
                    /* 643 */
                    if ((yyruleno == 643)) {
                        // Rule 643 is binary arithmetic, with left, operator and right at offsets
                        // 2, 1 and 0.
                        a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Arithmetic, 
                                a.yyv[((a.yysp - 1)
                                        - 1)].yyTSourceToken, a.yyv[((a.yysp - 2)
                                        - 1)].yyTLz_Node, a.yyv[((a.yysp - 0)
                                        - 1)].yyTLz_Node);
                    }
                    else {
                        /* 644 */
                        if ((yyruleno == 644)) {
                            // Rule 644 has the same binary arithmetic layout.
                            a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Arithmetic, 
                                    a.yyv[((a.yysp - 1)
                                            - 1)].yyTSourceToken, a.yyv[((a.yysp - 2)
                                            - 1)].yyTLz_Node, a.yyv[((a.yysp - 0)
                                            - 1)].yyTLz_Node);
                        }
                        else {
                            /* 645 */
                            if ((yyruleno == 645)) {
                                // Rule 645 has the same binary arithmetic layout.
                                a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Arithmetic, 
                                        a.yyv[((a.yysp - 1)
                                                - 1)].yyTSourceToken, a.yyv[((a.yysp - 2)
                                                - 1)].yyTLz_Node, a.yyv[((a.yysp - 0)
                                                - 1)].yyTLz_Node);
                            }
                            else {
                                /* 646 */
                                if ((yyruleno == 646)) {
                                    // Rule 646 has the same binary arithmetic layout. It is the
                                    // last rule handled here.
                                    a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Arithmetic, 
                                            a.yyv[((a.yysp - 1)
                                                    - 1)].yyTSourceToken, a.yyv[((a.yysp - 2)
                                                    - 1)].yyTLz_Node, a.yyv[((a.yysp - 0)
                                                    - 1)].yyTLz_Node);
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
