/*
 * Semantic actions for grammar reductions 702 to 755 of the Oracle SQL parser, split into small
 * static methods that each switch on the rule number and do nothing for numbers they do not list.
 * Every action reads the symbols of the rule's right-hand side from the value stack a.yyv, where
 * a.yyv[a.yysp - k - 1] is the k-th symbol counted back from the end of the rule (k = 0 is the
 * last symbol). Each action writes its result into a.yyval. Most actions build a typed node with
 * Self.yaccmakenode and fill its token and child fields. The rest either pass a single value
 * through, return null for an empty alternative, or grow a list. The last two rules build MERGE
 * statements and use the shared Self.temp_node field as scratch for the target table reference.
 */
using System.Runtime.InteropServices;

namespace gudusoft.gsqlparser
{
    internal partial class TLzParserOracleSql : TLzCustomParser
    {
        /// <summary>
        /// Reduces rules 702 to 704, the three shapes of the XML index clause. Each case creates a
        /// fresh _TOracleXMLIndex_clause and copies tokens and child nodes into it by their
        /// distance from the top of the stack. Because distances count back from the end, the
        /// largest offset is always the first symbol of the rule.
        /// </summary>
        private static void ekw([In] TLzParserOracleSql Self, [In] ref ea a, int yyruleno)
        {
            switch (yyruleno)
            {
                // Rule 702 has seven symbols, at offsets 6 down to 0. With a.yysp = 20, the
                // XMLIndex token is read from a.yyv[13], the local and parallel sub-clauses from
                // 14 and 15, and the parameter tokens and parentheses from 16 to 19. Only tokens
                // are stored for the parameters, so the text between the parentheses stays a
                // single source token.
                case (int)702:
                {
                        a.yyval.yyTLz_Node = Self.yaccmakenode(_TOracleXMLIndex_clause.MetaClass.Instance, true);
                        (a.yyval.yyTLz_Node as _TOracleXMLIndex_clause)._stXMLIndex = a.yyv[a.yysp - 6 - 1].yyTSourceToken;
                        (a.yyval.yyTLz_Node as _TOracleXMLIndex_clause)._ndLocal_XMLIndex_clause = a.yyv[a.yysp - 5 - 1].yyTLz_Node;
                        (a.yyval.yyTLz_Node as _TOracleXMLIndex_clause)._ndParallel_clause = a.yyv[a.yysp - 4 - 1].yyTLz_Node;
                        (a.yyval.yyTLz_Node as _TOracleXMLIndex_clause)._stParameters = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
                        (a.yyval.yyTLz_Node as _TOracleXMLIndex_clause)._stLparen = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
                        (a.yyval.yyTLz_Node as _TOracleXMLIndex_clause)._stXMLIndex_parameters = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
                        (a.yyval.yyTLz_Node as _TOracleXMLIndex_clause)._stRparen = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                    } break;
                // Rule 703 is the five-symbol form prefixed by an XDB token and a dot, and it has
                // no parameter section. The parameter and parenthesis fields are not assigned
                // here, so they keep whatever yaccmakenode gave them.
                case (int)703:
                    {
                        a.yyval.yyTLz_Node = Self.yaccmakenode(_TOracleXMLIndex_clause.MetaClass.Instance, true);
                        (a.yyval.yyTLz_Node as _TOracleXMLIndex_clause)._stXDB = a.yyv[a.yysp - 4 - 1].yyTSourceToken;
                        (a.yyval.yyTLz_Node as _TOracleXMLIndex_clause)._stDot = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
                        (a.yyval.yyTLz_Node as _TOracleXMLIndex_clause)._stXMLIndex = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
                        (a.yyval.yyTLz_Node as _TOracleXMLIndex_clause)._ndLocal_XMLIndex_clause = a.yyv[a.yysp - 1 - 1].yyTLz_Node;
                        (a.yyval.yyTLz_Node as _TOracleXMLIndex_clause)._ndParallel_clause = a.yyv[a.yysp - 0 - 1].yyTLz_Node;
                    } break;
                // Rule 704 has nine symbols: it combines the XDB dot prefix of 703 with the
                // parameter section of 702. Every offset is therefore two higher than in 702, so
                // the XMLIndex token moves from offset 6 in 702 to offset 6 here only after XDB
                // and the dot take offsets 8 and 7.
                case (int)704:
                    {
                        a.yyval.yyTLz_Node = Self.yaccmakenode(_TOracleXMLIndex_clause.MetaClass.Instance, true);
                        (a.yyval.yyTLz_Node as _TOracleXMLIndex_clause)._stXDB = a.yyv[a.yysp - 8 - 1].yyTSourceToken;
                        (a.yyval.yyTLz_Node as _TOracleXMLIndex_clause)._stDot = a.yyv[a.yysp - 7 - 1].yyTSourceToken;
                        (a.yyval.yyTLz_Node as _TOracleXMLIndex_clause)._stXMLIndex = a.yyv[a.yysp - 6 - 1].yyTSourceToken;
                        (a.yyval.yyTLz_Node as _TOracleXMLIndex_clause)._ndLocal_XMLIndex_clause = a.yyv[a.yysp - 5 - 1].yyTLz_Node;
                        (a.yyval.yyTLz_Node as _TOracleXMLIndex_clause)._ndParallel_clause = a.yyv[a.yysp - 4 - 1].yyTLz_Node;
                        (a.yyval.yyTLz_Node as _TOracleXMLIndex_clause)._stParameters = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
                        (a.yyval.yyTLz_Node as _TOracleXMLIndex_clause)._stLparen = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
                        (a.yyval.yyTLz_Node as _TOracleXMLIndex_clause)._stXMLIndex_parameters = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
                        (a.yyval.yyTLz_Node as _TOracleXMLIndex_clause)._stRparen = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                    } break;
            }
        }
        
        /// <summary>
        /// Reduces rules 705 to 710. The first four are optional-symbol pairs, where one rule
        /// passes the value through and the other returns null. The last two build the LOCAL
        /// sub-clause of an XML index.
        /// </summary>
        private static void ekx([In] TLzParserOracleSql Self, [In] ref ea a, int yyruleno)
        {
            switch (yyruleno)
            {
                case (int)705:
                {
                        // A one-symbol rule: the whole stack entry becomes the result, so
                        // whichever member the child filled (node, list or token) reaches the
                        // parent unchanged.
                        a.yyval = a.yyv[a.yysp - 0 - 1];
                    } break;
                case (int)706:
                    {
                        // An empty alternative. Only the node member is set to null, which lets a
                        // parent such as rule 702 store a null child when the optional part is
                        // absent.
                        a.yyval.yyTLz_Node = null;
                    } break;
                case (int)707:
                    {
                        a.yyval = a.yyv[a.yysp - 0 - 1];
                    } break;
                case (int)708:
                    {
                        a.yyval.yyTLz_Node = null;
                    } break;
                case (int)709:
                    {
                        // Rule 709 is a bare LOCAL token with no partition list, so _lstParameters
                        // is not assigned.
                        a.yyval.yyTLz_Node = Self.yaccmakenode(_TOraclelocal_XMLIndex_clause.MetaClass.Instance, true);
                        (a.yyval.yyTLz_Node as _TOraclelocal_XMLIndex_clause)._stLocal = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                    } break;
                case (int)710:
                    {
                        // Rule 710 is LOCAL ( list ) with four symbols. The list at offset 1 is
                        // read from the list member, yyTLz_list, not from the node member, because
                        // it was produced by the list rules in eky.
                        a.yyval.yyTLz_Node = Self.yaccmakenode(_TOraclelocal_XMLIndex_clause.MetaClass.Instance, true);
                        (a.yyval.yyTLz_Node as _TOraclelocal_XMLIndex_clause)._stLocal = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
                        (a.yyval.yyTLz_Node as _TOraclelocal_XMLIndex_clause)._stLparen = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
                        (a.yyval.yyTLz_Node as _TOraclelocal_XMLIndex_clause)._lstParameters = a.yyv[a.yysp - 1 - 1].yyTLz_list;
                        (a.yyval.yyTLz_Node as _TOraclelocal_XMLIndex_clause)._stRparen = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                    } break;
            }
        }
        
        /// <summary>
        /// Reduces rules 711 to 715: a separator-delimited list of partition parameter items and
        /// the three item shapes. Rule 711 starts the list and rule 712 extends it
        /// left-recursively, so items keep their source order.
        /// </summary>
        private static void eky([In] TLzParserOracleSql Self, [In] ref ea a, int yyruleno)
        {
            switch (yyruleno)
            {
                case (int)711:
                    {
                        // The first item becomes a one-element list. Later items are added by rule
                        // 712.
                        a.yyval.yyTLz_list = Self.yaccmakeList1(a.yyv[a.yysp - 0 - 1].yyTLz_Node, true);
                    } break;
                case (int)712:
                    {
                        // The separator token between two items is stored on the new item as
                        // TokenBefore before the item is appended, so the list keeps the separator
                        // text without holding separate token entries.
                        a.yyv[a.yysp - 0 - 1].yyTLz_Node.TokenBefore = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
                        // Three symbols: the list built so far at offset 2, the separator at
                        // offset 1, and the new item at offset 0. With a.yysp = 10, the list is
                        // a.yyv[7] and the item is a.yyv[9]. The list returned by yacclappend
                        // becomes the result.
                        a.yyval.yyTLz_list = Self.yacclappend(a.yyv[a.yysp - 2 - 1].yyTLz_list, a.yyv[a.yysp - 0 - 1].yyTLz_Node, true);
                    } break;
                case (int)713:
                    {
                        // Rule 713 is PARTITION followed by a name, two tokens. The parameter
                        // fields stay unassigned.
                        a.yyval.yyTLz_Node = Self.yaccmakenode(_TOraclePartition_parameters_item.MetaClass.Instance, true);
                        (a.yyval.yyTLz_Node as _TOraclePartition_parameters_item)._stPartition = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
                        (a.yyval.yyTLz_Node as _TOraclePartition_parameters_item)._stPartitionName = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                    } break;
                case (int)714:
                    {
                        // Rule 714 adds a parameters keyword and a parameter string without
                        // parentheses. _stLparen and _stRparen are left unassigned, which
                        // distinguishes it from rule 715.
                        a.yyval.yyTLz_Node = Self.yaccmakenode(_TOraclePartition_parameters_item.MetaClass.Instance, true);
                        (a.yyval.yyTLz_Node as _TOraclePartition_parameters_item)._stPartition = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
                        (a.yyval.yyTLz_Node as _TOraclePartition_parameters_item)._stPartitionName = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
                        (a.yyval.yyTLz_Node as _TOraclePartition_parameters_item)._stParameters = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
                        (a.yyval.yyTLz_Node as _TOraclePartition_parameters_item)._stXMLIndex_parameters = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                    } break;
                case (int)715:
                    {
                        // Rule 715 is the six-symbol form where the parameter string is wrapped in
                        // parentheses. The offsets run from 5 for PARTITION down to 0 for the
                        // closing parenthesis.
                        a.yyval.yyTLz_Node = Self.yaccmakenode(_TOraclePartition_parameters_item.MetaClass.Instance, true);
                        (a.yyval.yyTLz_Node as _TOraclePartition_parameters_item)._stPartition = a.yyv[a.yysp - 5 - 1].yyTSourceToken;
                        (a.yyval.yyTLz_Node as _TOraclePartition_parameters_item)._stPartitionName = a.yyv[a.yysp - 4 - 1].yyTSourceToken;
                        (a.yyval.yyTLz_Node as _TOraclePartition_parameters_item)._stParameters = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
                        (a.yyval.yyTLz_Node as _TOraclePartition_parameters_item)._stLparen = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
                        (a.yyval.yyTLz_Node as _TOraclePartition_parameters_item)._stXMLIndex_parameters = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
                        (a.yyval.yyTLz_Node as _TOraclePartition_parameters_item)._stRparen = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                    } break;
            }
        }
        /// <summary>
        /// Reduces rules 716 to 721: an index attribute list and the first attribute shapes. Rule
        /// 716 wraps the list in an _TOracleIndexAttributes node. Rules 717 and 718 build that
        /// list, and rules 719 to 721 build single attributes.
        /// </summary>
        private static void ekz([In] TLzParserOracleSql Self, [In] ref ea a, int yyruleno)
        {
            switch (yyruleno)
            {
                case (int)716:
                    {
                        // The list produced by rules 717 and 718 is taken from the list member and
                        // stored as the node's items.
                        a.yyval.yyTLz_Node = Self.yaccmakenode(_TOracleIndexAttributes.MetaClass.Instance, true);
                        (a.yyval.yyTLz_Node as _TOracleIndexAttributes)._lstItems =  a.yyv[a.yysp - 0 - 1].yyTLz_list;
                    } break;
                case (int)717:
                    {
                        // A one-element list started from the first attribute node.
                        a.yyval.yyTLz_list = Self.yaccmakeList1(a.yyv[a.yysp - 0 - 1].yyTLz_Node, true);
                    } break;
                case (int)718:
                    {
                        // Rule 718 appends without a separator: two symbols, with the list at
                        // offset 1 and the new attribute at offset 0. This differs from rule 712,
                        // which sets no TokenBefore.
                        a.yyval.yyTLz_list = Self.yacclappend(a.yyv[a.yysp - 1 - 1].yyTLz_list, a.yyv[a.yysp - 0 - 1].yyTLz_Node, true);
                    } break;
                case (int)719:
                    {
                        // Each attribute rule creates a new _TOracleIndexAttribute and fills only
                        // the one field matching its alternative. A consumer tells the kinds apart
                        // by which field is non-null.
                        a.yyval.yyTLz_Node = Self.yaccmakenode(_TOracleIndexAttribute.MetaClass.Instance, true);
                     // 0 physical_attributes_clause
                        (a.yyval.yyTLz_Node as _TOracleIndexAttribute)._ndPhysical_attributes_clause = a.yyv[a.yysp - 0 - 1].yyTLz_Node;
                        } break;
                case (int)720:
                    {
                        a.yyval.yyTLz_Node = Self.yaccmakenode(_TOracleIndexAttribute.MetaClass.Instance, true);
                        // 0 LoggingClause
                        (a.yyval.yyTLz_Node as _TOracleIndexAttribute)._ndLogging_clause = a.yyv[a.yysp - 0 - 1].yyTLz_Node;
                    } break;
                case (int)721:
                    {
                        // TABLESPACE followed by its name: two tokens at offsets 1 and 0.
                        a.yyval.yyTLz_Node = Self.yaccmakenode(_TOracleIndexAttribute.MetaClass.Instance, true);
                        (a.yyval.yyTLz_Node as _TOracleIndexAttribute)._stTablespace = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
                        (a.yyval.yyTLz_Node as _TOracleIndexAttribute)._stTablespaceName = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                    } break;
            }
        }
        /// <summary>
        /// Reduces rules 722 to 726: more single-field index attributes, namely key compression and
        /// bare keyword options.
        /// </summary>
        private static void ela([In] TLzParserOracleSql Self, [In] ref ea a, int yyruleno)
        {
            switch (yyruleno)
            {
                case (int)722:
                    {
                        // The key compression child is the node built by the compression rules 738
                        // to 744.
                        a.yyval.yyTLz_Node = Self.yaccmakenode(_TOracleIndexAttribute.MetaClass.Instance, true);
                        // 0 key_compression
                        (a.yyval.yyTLz_Node as _TOracleIndexAttribute)._ndKey_compression = a.yyv[a.yysp - 0 - 1].yyTLz_Node;
                    } break;
                case (int)723:
                    {
                        // Rules 723 to 726 run identical code. Each stores its one keyword token
                        // in _stOption, so the node records which keyword appeared only through
                        // the token itself, not through a separate kind field.
                        a.yyval.yyTLz_Node = Self.yaccmakenode(_TOracleIndexAttribute.MetaClass.Instance, true);

                        // 0 token
                        (a.yyval.yyTLz_Node as _TOracleIndexAttribute)._stOption = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                    } break;
                case (int)724:
                    {
                        a.yyval.yyTLz_Node = Self.yaccmakenode(_TOracleIndexAttribute.MetaClass.Instance, true);
                        // 0 token
                        (a.yyval.yyTLz_Node as _TOracleIndexAttribute)._stOption = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                    } break;
                case (int)725:
                    {
                        a.yyval.yyTLz_Node = Self.yaccmakenode(_TOracleIndexAttribute.MetaClass.Instance, true);
                        // 0 token
                        (a.yyval.yyTLz_Node as _TOracleIndexAttribute)._stOption = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                    } break;
                case (int)726:
                    {
                        a.yyval.yyTLz_Node = Self.yaccmakenode(_TOracleIndexAttribute.MetaClass.Instance, true);
                        // 0 token
                        (a.yyval.yyTLz_Node as _TOracleIndexAttribute)._stOption = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                    } break;
            }
        }
        /// <summary>
        /// Reduces rules 727 to 731: the last keyword-option attributes, the attribute wrapping a
        /// parallel clause, and two shapes of the parallel clause itself.
        /// </summary>
        private static void elb([In] TLzParserOracleSql Self, [In] ref ea a, int yyruleno)
        {
            switch (yyruleno)
            {
                case (int)727:
                    {
                        // The same single-token _stOption action as rules 723 to 726.
                        a.yyval.yyTLz_Node = Self.yaccmakenode(_TOracleIndexAttribute.MetaClass.Instance, true);
                        (a.yyval.yyTLz_Node as _TOracleIndexAttribute)._stOption = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                
                    }
                    break;
                case (int)728:
                    {
                        a.yyval.yyTLz_Node = Self.yaccmakenode(_TOracleIndexAttribute.MetaClass.Instance, true);
                        // 0 token
                        (a.yyval.yyTLz_Node as _TOracleIndexAttribute)._stOption = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                    } break;
                case (int)729:
                    {
                        // This wraps an already-built parallel clause node inside an index
                        // attribute, so the attribute list holds it like any other attribute.
                        a.yyval.yyTLz_Node = Self.yaccmakenode(_TOracleIndexAttribute.MetaClass.Instance, true);
                        // 0 parallelClause
                        (a.yyval.yyTLz_Node as _TOracleIndexAttribute)._ndParallel_clause = a.yyv[a.yysp - 0 - 1].yyTLz_Node;
                    } break;
                case (int)730:
                    {
                        // Rule 730 is a one-token parallel clause. _stValue is not assigned.
                        a.yyval.yyTLz_Node = Self.yaccmakenode(_TOracleParallel_clause.MetaClass.Instance, true);

                        // 0 parallel_clause
                        (a.yyval.yyTLz_Node as _TOracleParallel_clause)._stParallel = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                    } break;
                case (int)731:
                    {
                        // Rule 731 is the keyword followed by a value token at offset 0, for
                        // example a degree of parallelism written after the keyword.
                        a.yyval.yyTLz_Node = Self.yaccmakenode(_TOracleParallel_clause.MetaClass.Instance, true);
                        (a.yyval.yyTLz_Node as _TOracleParallel_clause)._stParallel = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
                        (a.yyval.yyTLz_Node as _TOracleParallel_clause)._stValue = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                    } break;
            }
        }
        
        /// <summary>
        /// Reduces rules 732 to 738: another one-token parallel clause, five pass-through rules,
        /// and the first table compression shape.
        /// </summary>
        private static void elc([In] TLzParserOracleSql Self, [In] ref ea a, int yyruleno)
        {
            switch (yyruleno)
            {
                case (int)732:
                
                    {
                        // This has the same body as rule 730: a single token stored in
                        // _stParallel.
                        a.yyval.yyTLz_Node = Self.yaccmakenode(_TOracleParallel_clause.MetaClass.Instance, true);
                        (a.yyval.yyTLz_Node as _TOracleParallel_clause)._stParallel = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                    } break;
                case (int)733:
                    {
                        // Rules 733 to 737 each have one symbol and forward its whole stack entry
                        // as the result, with no new node.
                        a.yyval = a.yyv[a.yysp - 0 - 1];
                    } break;
                case (int)734:
                    {
                        a.yyval = a.yyv[a.yysp - 0 - 1];
                    } break;
                case (int)735:
                    {
                        a.yyval = a.yyv[a.yysp - 0 - 1];
                    } break;
                case (int)736:
                    {
                        a.yyval = a.yyv[a.yysp - 0 - 1];
                    } break;
                case (int)737:
                    {
                        a.yyval = a.yyv[a.yysp - 0 - 1];
                    } break;
                case (int)738:
                    {
                        // Rule 738 has four tokens: the compress keyword, for, all and operations,
                        // at offsets 3 to 0. This node type is created through
                        // Meta_TOracleKey_table_compression.Instance rather than a MetaClass
                        // member.
                        a.yyval.yyTLz_Node = Self.yaccmakenode(_TOracleKey_table_compression.Meta_TOracleKey_table_compression.Instance, true);
                        (a.yyval.yyTLz_Node as _TOracleKey_table_compression)._stCompress = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
                        (a.yyval.yyTLz_Node as _TOracleKey_table_compression)._stFor = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
                        (a.yyval.yyTLz_Node as _TOracleKey_table_compression)._stAll = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
                        (a.yyval.yyTLz_Node as _TOracleKey_table_compression)._stOperations = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                    } break;
            }
        }
        /// <summary>
        /// Reduces rules 739 to 744: further compression shapes and two pass-through rules. Each
        /// shape fills a different subset of the _TOracleKey_table_compression fields.
        /// </summary>
        private static void eld([In] TLzParserOracleSql Self, [In] ref ea a, int yyruleno)
        {
            switch (yyruleno)
            {
                case (int)739:
                
                    {
                        // This is the same four-token layout as rule 738, except that the third
                        // token is stored in _stDirect_Load instead of _stAll. A consumer can
                        // therefore tell the two forms apart by which of those fields is set.
                        a.yyval.yyTLz_Node = Self.yaccmakenode(_TOracleKey_table_compression.Meta_TOracleKey_table_compression.Instance, true);
                        (a.yyval.yyTLz_Node as _TOracleKey_table_compression)._stCompress = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
                        (a.yyval.yyTLz_Node as _TOracleKey_table_compression)._stFor = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
                        (a.yyval.yyTLz_Node as _TOracleKey_table_compression)._stDirect_Load = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
                        (a.yyval.yyTLz_Node as _TOracleKey_table_compression)._stOperations = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                    } break;
                case (int)740:
                    {
                        // A single-symbol pass-through, the same as rule 741.
                        a.yyval = a.yyv[a.yysp - 0 - 1];
                    } break;
                case (int)741:
                    {
                        a.yyval = a.yyv[a.yysp - 0 - 1];
                    } break;
                case (int)742:
                    {
                        // The compress keyword at offset 1 is followed by a value token at offset
                        // 0, which is stored in _stCompressValue.
                        a.yyval.yyTLz_Node = Self.yaccmakenode(_TOracleKey_table_compression.Meta_TOracleKey_table_compression.Instance, true);

                        (a.yyval.yyTLz_Node as _TOracleKey_table_compression)._stCompress = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
                        (a.yyval.yyTLz_Node as _TOracleKey_table_compression)._stCompressValue = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                    } break;
                case (int)743:
                    {
                        // Rules 743 and 744 both store a single token in _stCompress and leave
                        // every other compression field unassigned.
                        a.yyval.yyTLz_Node = Self.yaccmakenode(_TOracleKey_table_compression.Meta_TOracleKey_table_compression.Instance, true);


                        (a.yyval.yyTLz_Node as _TOracleKey_table_compression)._stCompress = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                    } break;
                case (int)744:
                    {
                        a.yyval.yyTLz_Node = Self.yaccmakenode(_TOracleKey_table_compression.Meta_TOracleKey_table_compression.Instance, true);
                        // 0 compress
                        (a.yyval.yyTLz_Node as _TOracleKey_table_compression)._stCompress = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                    } break;
            }
        }
        /// <summary>
        /// Reduces rules 745 to 751: two optional-symbol pairs, an exceptions clause and two
        /// pass-through rules.
        /// </summary>
        private static void ele([In] TLzParserOracleSql Self, [In] ref ea a, int yyruleno)
        {
            switch (yyruleno)
            {
                
                case (int)745:
                    {
                        // The present branch of an optional pair forwards the child's stack entry,
                        // while rule 746 below yields a null node for the absent branch.
                        a.yyval = a.yyv[a.yysp - 0 - 1];
                    } break;
                case (int)746:
                    {
                        a.yyval.yyTLz_Node = null;
                    } break;
                case (int)747:
                    {
                        a.yyval = a.yyv[a.yysp - 0 - 1];
                    } break;
                case (int)748:
                    {
                        a.yyval.yyTLz_Node = null;
                    } break;
                case (int)749:
                    {
                        // Three symbols: the exceptions keyword, INTO, and the table name. The
                        // table is read from the attribute member yyTLz_Attr, not from the node
                        // member, so the rule producing that symbol must fill yyTLz_Attr.
                        a.yyval.yyTLz_Node = Self.yaccmakenode(_TOracleExceptionsClause.MetaClass.Instance, true);

                        (a.yyval.yyTLz_Node as _TOracleExceptionsClause)._stExceptions = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
                        (a.yyval.yyTLz_Node as _TOracleExceptionsClause)._stInto = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
                        (a.yyval.yyTLz_Node as _TOracleExceptionsClause)._ndTalbe = a.yyv[a.yysp - 0 - 1].yyTLz_Attr;

                    } break;
                case (int)750:
                    {
                        a.yyval = a.yyv[a.yysp - 0 - 1];
                    } break;
                case (int)751:
                    {
                        a.yyval = a.yyv[a.yysp - 0 - 1];
                    } break;
            }
        }
        /// <summary>
        /// Reduces rule 752, an empty token alternative, and rule 754, a MERGE statement whose
        /// source is a named object. Any other rule number passed here falls through the switch
        /// without effect.
        /// </summary>
        private static void elf([In] TLzParserOracleSql Self, [In] ref ea a, int yyruleno)
        {
            switch (yyruleno)
            {
                
                case (int)752:
                    {
                        // This nulls the token member rather than the node member, so the parent
                        // reading this symbol must use yyTSourceToken.
                        a.yyval.yyTSourceToken = null;
                    } break;
                
                case (int)754:
                    {
                        // Rule 754 has 18 symbols. MERGE and INTO are at offsets 17 and 16, the
                        // target name and alias at 15 and 14, and USING at 13. The source name and
                        // alias are at 12 and 11, ON at 10, and the join condition at 9. Offsets 8
                        // to 5 are the matched branch (three tokens and a node) and offsets 4 to 0
                        // are the not-matched branch (four tokens and a node).
                        a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_MergeStmt.comparerclass.instance, true);
                        (a.yyval.yyTLz_Node as TLz_MergeStmt)._kwMerge = a.yyv[a.yysp - 17 - 1].yyTSourceToken;
                        (a.yyval.yyTLz_Node as TLz_MergeStmt)._kwInto = a.yyv[a.yysp - 16 - 1].yyTSourceToken;
                    
                        (a.yyval.yyTLz_Node as TLz_MergeStmt)._kwUsing = a.yyv[a.yysp - 13 - 1].yyTSourceToken;
                        (a.yyval.yyTLz_Node as TLz_MergeStmt)._kwOn = a.yyv[a.yysp - 10 - 1].yyTSourceToken;
                    
                        // The shared Self.temp_node field holds the target table reference only
                        // until it is stored in _ndTableRef1 a few lines below. Any later
                        // reduction that uses temp_node overwrites the field, but the statement
                        // node keeps its own reference.
                        Self.temp_node = Self.yaccmakenode(TLz_TableRef.Meta.Instance, true);
                        (Self.temp_node as TLz_TableRef).name = a.yyv[a.yysp - 15 - 1].yyTLz_Attr;
                        // The target alias is optional. When its slot is null, _newalias is left
                        // as yaccmakenode set it instead of being overwritten with null.
                        if(a.yyv[a.yysp - 14 - 1].yyTLz_Node!=null) {
                            (Self.temp_node as TLz_TableRef)._newalias
                                = a.yyv[a.yysp - 14 - 1].yyTLz_Node as TLz_AliasClause;
                        }
                        (a.yyval.yyTLz_Node as TLz_MergeStmt)._ndTableRef1 = Self.temp_node;
                        (a.yyval.yyTLz_Node as TLz_MergeStmt)._NdUsingName = a.yyv[a.yysp - 12 - 1].yyTLz_Attr;
                        (a.yyval.yyTLz_Node as TLz_MergeStmt)._AlsUsingAlias 
                            = a.yyv[a.yysp - 11 - 1].yyTLz_Node as TLz_AliasClause;
                   
                        (a.yyval.yyTLz_Node as TLz_MergeStmt)._NdConditionExpr = a.yyv[a.yysp - 9 - 1].yyTLz_Node;

                        (a.yyval.yyTLz_Node as TLz_MergeStmt)._NdWhenMatchedThan.token1 = a.yyv[a.yysp - 8 - 1].yyTSourceToken;

                        (a.yyval.yyTLz_Node as TLz_MergeStmt)._NdWhenMatchedThan.token2 = a.yyv[a.yysp - 7 - 1].yyTSourceToken;

                        (a.yyval.yyTLz_Node as TLz_MergeStmt)._NdWhenMatchedThan.token3 = a.yyv[a.yysp - 6 - 1].yyTSourceToken;

                        (a.yyval.yyTLz_Node as TLz_MergeStmt)._NdWhenMatchedThan.node1 = a.yyv[a.yysp - 5 - 1].yyTLz_Node;

                        (a.yyval.yyTLz_Node as TLz_MergeStmt)._NdWhenNotMatchedThen.token1 = a.yyv[a.yysp - 4 - 1].yyTSourceToken;

                        (a.yyval.yyTLz_Node as TLz_MergeStmt)._NdWhenNotMatchedThen.token2 = a.yyv[a.yysp - 3 - 1].yyTSourceToken;

                        (a.yyval.yyTLz_Node as TLz_MergeStmt)._NdWhenNotMatchedThen.token3 = a.yyv[a.yysp - 2 - 1].yyTSourceToken;

                        (a.yyval.yyTLz_Node as TLz_MergeStmt)._NdWhenNotMatchedThen.token4 = a.yyv[a.yysp - 1 - 1].yyTSourceToken;

                        (a.yyval.yyTLz_Node as TLz_MergeStmt)._NdWhenNotMatchedThen.node1 = a.yyv[a.yysp - 0 - 1].yyTLz_Node;

                    } break;
            }
        }

        /// <summary>
        /// Reduces rule 755, the MERGE statement whose source is a subquery. Its 18-symbol layout
        /// matches rule 754 offset for offset.
        /// </summary>
        private static void elg([In] TLzParserOracleSql Self, [In] ref ea a, int yyruleno)
        {
            switch (yyruleno)
            {
                case (int)755:
                {
                    // The only difference from rule 754 is offset 12. Here it is a node stored in
                    // _NdUsingQuery, while rule 754 stores an attribute in _NdUsingName. So at
                    // most one of those two fields is filled by these rules.
                    a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_MergeStmt.comparerclass.instance, true);
                    (a.yyval.yyTLz_Node as TLz_MergeStmt)._kwMerge = a.yyv[a.yysp - 17 - 1].yyTSourceToken;
                    (a.yyval.yyTLz_Node as TLz_MergeStmt)._kwInto = a.yyv[a.yysp - 16 - 1].yyTSourceToken;
                    
                    (a.yyval.yyTLz_Node as TLz_MergeStmt)._kwUsing = a.yyv[a.yysp - 13 - 1].yyTSourceToken;
                    (a.yyval.yyTLz_Node as TLz_MergeStmt)._kwOn = a.yyv[a.yysp - 10 - 1].yyTSourceToken;

                    // As in rule 754, temp_node is reused as scratch for the target table
                    // reference and then handed to _ndTableRef1.
                    Self.temp_node = Self.yaccmakenode(TLz_TableRef.Meta.Instance, true);
                    (Self.temp_node as TLz_TableRef).name = a.yyv[a.yysp - 15 - 1].yyTLz_Attr;
                    // The target alias is stored only when the optional alias symbol produced a
                    // node.
                    if(a.yyv[a.yysp - 14 - 1].yyTLz_Node!=null) {
                        (Self.temp_node as TLz_TableRef)._newalias
                            = a.yyv[a.yysp - 14 - 1].yyTLz_Node as TLz_AliasClause;
                    }
                    (a.yyval.yyTLz_Node as TLz_MergeStmt)._ndTableRef1 = Self.temp_node;
                    (a.yyval.yyTLz_Node as TLz_MergeStmt)._NdUsingQuery = a.yyv[a.yysp - 12 - 1].yyTLz_Node;
                    (a.yyval.yyTLz_Node as TLz_MergeStmt)._AlsUsingAlias 
                        = a.yyv[a.yysp - 11 - 1].yyTLz_Node as TLz_AliasClause;   
                    (a.yyval.yyTLz_Node as TLz_MergeStmt)._NdConditionExpr = a.yyv[a.yysp - 9 - 1].yyTLz_Node;

                    (a.yyval.yyTLz_Node as TLz_MergeStmt)._NdWhenMatchedThan.token1 = a.yyv[a.yysp - 8 - 1].yyTSourceToken;
                    (a.yyval.yyTLz_Node as TLz_MergeStmt)._NdWhenMatchedThan.token2 = a.yyv[a.yysp - 7 - 1].yyTSourceToken;
                    (a.yyval.yyTLz_Node as TLz_MergeStmt)._NdWhenMatchedThan.token3 = a.yyv[a.yysp - 6 - 1].yyTSourceToken;
                    (a.yyval.yyTLz_Node as TLz_MergeStmt)._NdWhenMatchedThan.node1 = a.yyv[a.yysp - 5 - 1].yyTLz_Node;
                    (a.yyval.yyTLz_Node as TLz_MergeStmt)._NdWhenNotMatchedThen.token1 = a.yyv[a.yysp - 4 - 1].yyTSourceToken;
                    (a.yyval.yyTLz_Node as TLz_MergeStmt)._NdWhenNotMatchedThen.token2 = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
                    (a.yyval.yyTLz_Node as TLz_MergeStmt)._NdWhenNotMatchedThen.token3 = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
                    (a.yyval.yyTLz_Node as TLz_MergeStmt)._NdWhenNotMatchedThen.token4 = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
                    (a.yyval.yyTLz_Node as TLz_MergeStmt)._NdWhenNotMatchedThen.node1 = a.yyv[a.yysp - 0 - 1].yyTLz_Node;
                
                }
                // This is the only case in elg, so any other rule number leaves a.yyval unchanged.
                break;
            }
        }

    }
}
