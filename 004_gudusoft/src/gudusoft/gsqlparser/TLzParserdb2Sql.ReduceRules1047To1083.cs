/*
 * Builds parse-tree values for a yacc-style bottom-up parser: each method takes the parser, the
 * parse state by reference and a rule number, and if the number is one it handles, writes the
 * value for the rule's left side into a.yyval. Right-side values are read from the value stack
 * a.yyv by fixed offsets below a.yysp. Nodes come from yaccmakenode, given a class descriptor, and
 * are then cast back from yyval to fill their fields. Lists start with yaccmakeList1 and grow with
 * yacclappend. None of these methods moves yysp, so the caller must have yysp one past the
 * rightmost symbol of the rule being reduced, and must pop the stack itself.
 */
namespace gudusoft.gsqlparser
{
using System.Runtime.InteropServices;

    partial class TLzParserdb2Sql : TLzCustomParser
    {
        /// <summary>
        /// Handles rules 1047 to 1049, each a six-symbol production that becomes a
        /// handler-declaration node. Offsets count back from yysp: the leftmost symbol is at yysp-6
        /// and the rightmost at yysp-1, so a.yysp-5-1 reads the first token and a.yysp-0-1 the
        /// last. With yysp = 20, the declare token is yyv[14] and the statement node is yyv[19].
        /// </summary>
        private static void cvj([In] TLzParserdb2Sql Self, [In] ref ei a, int yyruleno)
        {
                switch (yyruleno)
                {
                    // The node is created and stored in yyval first, and each later line casts
                    // yyval back to the handler type, so yyval must hold that node before any
                    // field is set. Symbols one to four are tokens, symbol five is a list of
                    // condition values and symbol six is the statement node.
                    case  1047 :
                        { (a.yyval.yyTLz_Node) = Self.yaccmakenode(_TDb2HandlerDeclaration.Meta_TDb2HandlerDeclaration.Instance, true);((a.yyval.yyTLz_Node) as _TDb2HandlerDeclaration)._stDeclare= (a.yyv[a.yysp-5-1].yyTSourceToken);
                          ((a.yyval.yyTLz_Node) as _TDb2HandlerDeclaration)._stContinue= (a.yyv[a.yysp-4-1].yyTSourceToken);
                          ((a.yyval.yyTLz_Node) as _TDb2HandlerDeclaration)._stHandler= (a.yyv[a.yysp-3-1].yyTSourceToken);
                          ((a.yyval.yyTLz_Node) as _TDb2HandlerDeclaration)._stFor= (a.yyv[a.yysp-2-1].yyTSourceToken);
                          ((a.yyval.yyTLz_Node) as _TDb2HandlerDeclaration)._lstSpecificConditionValue= (a.yyv[a.yysp-1-1].yyTLz_list);
                          ((a.yyval.yyTLz_Node) as _TDb2HandlerDeclaration)._ndSqlProcedureStatement= (a.yyv[a.yysp-0-1].yyTLz_Node);
                         } break;
                    // Same body as rule 1047. The node keeps no record of which of these three
                    // rules matched, so that difference is not visible after reduction.
                    case  1048 :
                        { (a.yyval.yyTLz_Node) = Self.yaccmakenode(_TDb2HandlerDeclaration.Meta_TDb2HandlerDeclaration.Instance, true);((a.yyval.yyTLz_Node) as _TDb2HandlerDeclaration)._stDeclare= (a.yyv[a.yysp-5-1].yyTSourceToken);
                          ((a.yyval.yyTLz_Node) as _TDb2HandlerDeclaration)._stContinue= (a.yyv[a.yysp-4-1].yyTSourceToken);
                          ((a.yyval.yyTLz_Node) as _TDb2HandlerDeclaration)._stHandler= (a.yyv[a.yysp-3-1].yyTSourceToken);
                          ((a.yyval.yyTLz_Node) as _TDb2HandlerDeclaration)._stFor= (a.yyv[a.yysp-2-1].yyTSourceToken);
                          ((a.yyval.yyTLz_Node) as _TDb2HandlerDeclaration)._lstSpecificConditionValue= (a.yyv[a.yysp-1-1].yyTLz_list);
                          ((a.yyval.yyTLz_Node) as _TDb2HandlerDeclaration)._ndSqlProcedureStatement= (a.yyv[a.yysp-0-1].yyTLz_Node);
                         } break;
                    // Third identical alternative. Any change to the field layout has to be
                    // repeated in all three cases to keep the nodes alike.
                    case  1049 :
                        { (a.yyval.yyTLz_Node) = Self.yaccmakenode(_TDb2HandlerDeclaration.Meta_TDb2HandlerDeclaration.Instance, true);((a.yyval.yyTLz_Node) as _TDb2HandlerDeclaration)._stDeclare= (a.yyv[a.yysp-5-1].yyTSourceToken);
                          ((a.yyval.yyTLz_Node) as _TDb2HandlerDeclaration)._stContinue= (a.yyv[a.yysp-4-1].yyTSourceToken);
                          ((a.yyval.yyTLz_Node) as _TDb2HandlerDeclaration)._stHandler= (a.yyv[a.yysp-3-1].yyTSourceToken);
                          ((a.yyval.yyTLz_Node) as _TDb2HandlerDeclaration)._stFor= (a.yyv[a.yysp-2-1].yyTSourceToken);
                          ((a.yyval.yyTLz_Node) as _TDb2HandlerDeclaration)._lstSpecificConditionValue= (a.yyv[a.yysp-1-1].yyTLz_list);
                          ((a.yyval.yyTLz_Node) as _TDb2HandlerDeclaration)._ndSqlProcedureStatement= (a.yyv[a.yysp-0-1].yyTLz_Node);
                         } break;
                    // Any other rule number falls through without touching yyval, so routing the
                    // wrong rule here leaves whatever value yyval already held.
                    default : break ;
                }
        }

        /// <summary>
        /// Handles rules 1050 to 1052. They share the six-symbol layout of the previous group, but
        /// position five holds a single general condition node, stored in _ndGeneralConditionValue.
        /// The list field _lstSpecificConditionValue is not assigned by these rules.
        /// </summary>
        private static void cvk([In] TLzParserdb2Sql Self, [In] ref ei a, int yyruleno)
        {
                switch (yyruleno)
                {
                    case  1050 :
                        { (a.yyval.yyTLz_Node) = Self.yaccmakenode(_TDb2HandlerDeclaration.Meta_TDb2HandlerDeclaration.Instance, true);((a.yyval.yyTLz_Node) as _TDb2HandlerDeclaration)._stDeclare= (a.yyv[a.yysp-5-1].yyTSourceToken);
                          ((a.yyval.yyTLz_Node) as _TDb2HandlerDeclaration)._stContinue= (a.yyv[a.yysp-4-1].yyTSourceToken);
                          ((a.yyval.yyTLz_Node) as _TDb2HandlerDeclaration)._stHandler= (a.yyv[a.yysp-3-1].yyTSourceToken);
                          ((a.yyval.yyTLz_Node) as _TDb2HandlerDeclaration)._stFor= (a.yyv[a.yysp-2-1].yyTSourceToken);
                          ((a.yyval.yyTLz_Node) as _TDb2HandlerDeclaration)._ndGeneralConditionValue= (a.yyv[a.yysp-1-1].yyTLz_Node);
                          ((a.yyval.yyTLz_Node) as _TDb2HandlerDeclaration)._ndSqlProcedureStatement= (a.yyv[a.yysp-0-1].yyTLz_Node);
                         } break;
                    case  1051 :
                        { (a.yyval.yyTLz_Node) = Self.yaccmakenode(_TDb2HandlerDeclaration.Meta_TDb2HandlerDeclaration.Instance, true);((a.yyval.yyTLz_Node) as _TDb2HandlerDeclaration)._stDeclare= (a.yyv[a.yysp-5-1].yyTSourceToken);
                          ((a.yyval.yyTLz_Node) as _TDb2HandlerDeclaration)._stContinue= (a.yyv[a.yysp-4-1].yyTSourceToken);
                          ((a.yyval.yyTLz_Node) as _TDb2HandlerDeclaration)._stHandler= (a.yyv[a.yysp-3-1].yyTSourceToken);
                          ((a.yyval.yyTLz_Node) as _TDb2HandlerDeclaration)._stFor= (a.yyv[a.yysp-2-1].yyTSourceToken);
                          ((a.yyval.yyTLz_Node) as _TDb2HandlerDeclaration)._ndGeneralConditionValue= (a.yyv[a.yysp-1-1].yyTLz_Node);
                          ((a.yyval.yyTLz_Node) as _TDb2HandlerDeclaration)._ndSqlProcedureStatement= (a.yyv[a.yysp-0-1].yyTLz_Node);
                         } break;
                    case  1052 :
                        { (a.yyval.yyTLz_Node) = Self.yaccmakenode(_TDb2HandlerDeclaration.Meta_TDb2HandlerDeclaration.Instance, true);((a.yyval.yyTLz_Node) as _TDb2HandlerDeclaration)._stDeclare= (a.yyv[a.yysp-5-1].yyTSourceToken);
                          ((a.yyval.yyTLz_Node) as _TDb2HandlerDeclaration)._stContinue= (a.yyv[a.yysp-4-1].yyTSourceToken);
                          ((a.yyval.yyTLz_Node) as _TDb2HandlerDeclaration)._stHandler= (a.yyv[a.yysp-3-1].yyTSourceToken);
                          ((a.yyval.yyTLz_Node) as _TDb2HandlerDeclaration)._stFor= (a.yyv[a.yysp-2-1].yyTSourceToken);
                          ((a.yyval.yyTLz_Node) as _TDb2HandlerDeclaration)._ndGeneralConditionValue= (a.yyv[a.yysp-1-1].yyTLz_Node);
                          ((a.yyval.yyTLz_Node) as _TDb2HandlerDeclaration)._ndSqlProcedureStatement= (a.yyv[a.yysp-0-1].yyTLz_Node);
                         } break;
                    default : break ;
                }
        }

        /// <summary>
        /// Handles a separator-joined list step, its one-item start, and three token-only forms
        /// kept in generic placeholder nodes.
        /// </summary>
        private static void cvl([In] TLzParserdb2Sql Self, [In] ref ei a, int yyruleno)
        {
                switch (yyruleno)
                {
                    // Left-recursive list step over three symbols: list, separator, item. The item
                    // at yysp-1 is appended to the list at yysp-3, and the middle token at yysp-2
                    // is recorded on the item as its TokenBefore.
                    case  1053 :
                        { (a.yyval.yyTLz_list) = Self.yacclappend((a.yyv[a.yysp-2-1].yyTLz_list), (a.yyv[a.yysp-0-1].yyTLz_Node), true); (a.yyv[a.yysp-0-1].yyTLz_Node).TokenBefore = (a.yyv[a.yysp-1-1].yyTSourceToken);
                        } break;
                    // One-item start: the item at yysp-1 becomes a new list. No TokenBefore is set
                    // here because no token precedes the item in this rule.
                    case  1054 :
                        { (a.yyval.yyTLz_list) = Self.yaccmakeList1((a.yyv[a.yysp-0-1].yyTLz_Node), true);
                        } break;
                    // Two-token form. Both tokens are kept in token1 and token2 of a placeholder
                    // node, with no further structure.
                    case  1055 :
                        { (a.yyval.yyTLz_Node) = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);((a.yyval.yyTLz_Node) as TLz_DummyNode).token1= (a.yyv[a.yysp-1-1].yyTSourceToken);
                          ((a.yyval.yyTLz_Node) as TLz_DummyNode).token2= (a.yyv[a.yysp-0-1].yyTSourceToken);
                         } break;
                    // Three-token form, stored in token1 to token3 in source order, from yysp-3 to
                    // yysp-1.
                    case  1056 :
                        { (a.yyval.yyTLz_Node) = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);((a.yyval.yyTLz_Node) as TLz_DummyNode).token1= (a.yyv[a.yysp-2-1].yyTSourceToken);
                          ((a.yyval.yyTLz_Node) as TLz_DummyNode).token2= (a.yyv[a.yysp-1-1].yyTSourceToken);
                          ((a.yyval.yyTLz_Node) as TLz_DummyNode).token3= (a.yyv[a.yysp-0-1].yyTSourceToken);
                         } break;
                    // One-token form. token2 and token3 are not assigned, so readers must not rely
                    // on them for this rule.
                    case  1057 :
                        { (a.yyval.yyTLz_Node) = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);((a.yyval.yyTLz_Node) as TLz_DummyNode).token1= (a.yyv[a.yysp-0-1].yyTSourceToken);
                        } break;
                    default : break ;
                }
        }

        /// <summary>
        /// Handles rules 1058 to 1062: more placeholder token forms, then the wrapper that turns a
        /// statement into a procedure-statement node, with or without a leading label token.
        /// </summary>
        private static void cvm([In] TLzParserdb2Sql Self, [In] ref ei a, int yyruleno)
        {
                switch (yyruleno)
                {
                    // Rules 1058 and 1059 build identical single-token placeholders, so the node
                    // alone does not show which of them produced it.
                    case  1058 :
                        { (a.yyval.yyTLz_Node) = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);((a.yyval.yyTLz_Node) as TLz_DummyNode).token1= (a.yyv[a.yysp-0-1].yyTSourceToken);
                        } break;
                    case  1059 :
                        { (a.yyval.yyTLz_Node) = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);((a.yyval.yyTLz_Node) as TLz_DummyNode).token1= (a.yyv[a.yysp-0-1].yyTSourceToken);
                        } break;
                    // Two-token placeholder, with the first token at yysp-2 and the second at
                    // yysp-1.
                    case  1060 :
                        { (a.yyval.yyTLz_Node) = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);((a.yyval.yyTLz_Node) as TLz_DummyNode).token1= (a.yyv[a.yysp-1-1].yyTSourceToken);
                          ((a.yyval.yyTLz_Node) as TLz_DummyNode).token2= (a.yyv[a.yysp-0-1].yyTSourceToken);
                         } break;
                    // Labelled form: the label token at yysp-2 goes to _stdb2label and the
                    // statement node at yysp-1 goes to _ndStmt.
                    case  1061 :
                        { (a.yyval.yyTLz_Node) = Self.yaccmakenode(_TDb2SqlProcedureStatement.amu.inx, true);((a.yyval.yyTLz_Node) as _TDb2SqlProcedureStatement)._stdb2label= (a.yyv[a.yysp-1-1].yyTSourceToken);
                          ((a.yyval.yyTLz_Node) as _TDb2SqlProcedureStatement)._ndStmt= (a.yyv[a.yysp-0-1].yyTLz_Node);
                         } break;
                    // Unlabelled form: only _ndStmt is assigned and _stdb2label is not set by this
                    // rule, so code walking these nodes must cope with a missing label.
                    case  1062 :
                        { (a.yyval.yyTLz_Node) = Self.yaccmakenode(_TDb2SqlProcedureStatement.amu.inx, true);((a.yyval.yyTLz_Node) as _TDb2SqlProcedureStatement)._ndStmt= (a.yyv[a.yysp-0-1].yyTLz_Node);
                         } break;
                    default : break ;
                }
        }

        /// <summary>
        /// Handles a list whose items each carry a trailing token, and the two shapes of the
        /// create-function node.
        /// </summary>
        private static void cvn([In] TLzParserdb2Sql Self, [In] ref ei a, int yyruleno)
        {
                switch (yyruleno)
                {
                    // Three symbols: list, item, trailing token. The trailing token is stored on
                    // the item in _stTA before the item is appended. The append here passes false,
                    // where the other lists in this file pass true.
                    case  1063 :
                        { (a.yyv[a.yysp-1-1].yyTLz_Node)._stTA= (a.yyv[a.yysp-0-1].yyTSourceToken);
                          (a.yyval.yyTLz_list) = Self.yacclappend((a.yyv[a.yysp-2-1].yyTLz_list), (a.yyv[a.yysp-1-1].yyTLz_Node), false);
                         } break;
                    // One-item start: the item gets its trailing token the same way and begins a
                    // new list, also with false.
                    case  1064 :
                        { (a.yyv[a.yysp-1-1].yyTLz_Node)._stTA= (a.yyv[a.yysp-0-1].yyTSourceToken);
                          (a.yyval.yyTLz_list) = Self.yaccmakeList1((a.yyv[a.yysp-1-1].yyTLz_Node), false);
                         } break;
                    // Nine-symbol form with a body. The create token is at yysp-9 and the body is
                    // at yysp-1; with yysp = 30, these are yyv[21] and yyv[29]. _Kind is 1 here
                    // and 2 in rule 1066, so the two shapes differ in _Kind as well as in the body
                    // field.
                    case  1065 :
                        { (a.yyval.yyTLz_Node) = Self.yaccmakenode(_TDb2CreateFunction.MetaClass.Instance, true);((a.yyval.yyTLz_Node) as _TDb2CreateFunction)._Kind= 1;
                          ((a.yyval.yyTLz_Node) as _TDb2CreateFunction)._stCreate= (a.yyv[a.yysp-8-1].yyTSourceToken);
                          ((a.yyval.yyTLz_Node) as _TDb2CreateFunction)._stFunction= (a.yyv[a.yysp-7-1].yyTSourceToken);
                          ((a.yyval.yyTLz_Node) as _TDb2CreateFunction)._ndFunctionName= (a.yyv[a.yysp-6-1].yyTLz_Attr);
                          ((a.yyval.yyTLz_Node) as _TDb2CreateFunction)._stLparen= (a.yyv[a.yysp-5-1].yyTSourceToken);
                          ((a.yyval.yyTLz_Node) as _TDb2CreateFunction)._lstParameters= (a.yyv[a.yysp-4-1].yyTLz_list);
                          ((a.yyval.yyTLz_Node) as _TDb2CreateFunction)._stRparen= (a.yyv[a.yysp-3-1].yyTSourceToken);
                          ((a.yyval.yyTLz_Node) as _TDb2CreateFunction)._ndFunctionReturns= (a.yyv[a.yysp-2-1].yyTLz_Node);
                          ((a.yyval.yyTLz_Node) as _TDb2CreateFunction)._lstCreateFunctionOptions= (a.yyv[a.yysp-1-1].yyTLz_list);
                          ((a.yyval.yyTLz_Node) as _TDb2CreateFunction)._ndSQLfunctionbody= (a.yyv[a.yysp-0-1].yyTLz_Node);
                         } break;
                    // Eight-symbol form without a body. Every offset is one lower than in rule
                    // 1065, so the options list is now the last symbol at yysp-1, and
                    // _ndSQLfunctionbody is set to null explicitly. With yysp = 30, the create
                    // token is yyv[22] and the options list is yyv[29].
                    case  1066 :
                        { (a.yyval.yyTLz_Node) = Self.yaccmakenode(_TDb2CreateFunction.MetaClass.Instance, true);((a.yyval.yyTLz_Node) as _TDb2CreateFunction)._Kind= 2;
                          ((a.yyval.yyTLz_Node) as _TDb2CreateFunction)._stCreate= (a.yyv[a.yysp-7-1].yyTSourceToken);
                          ((a.yyval.yyTLz_Node) as _TDb2CreateFunction)._stFunction= (a.yyv[a.yysp-6-1].yyTSourceToken);
                          ((a.yyval.yyTLz_Node) as _TDb2CreateFunction)._ndFunctionName= (a.yyv[a.yysp-5-1].yyTLz_Attr);
                          ((a.yyval.yyTLz_Node) as _TDb2CreateFunction)._stLparen= (a.yyv[a.yysp-4-1].yyTSourceToken);
                          ((a.yyval.yyTLz_Node) as _TDb2CreateFunction)._lstParameters= (a.yyv[a.yysp-3-1].yyTLz_list);
                          ((a.yyval.yyTLz_Node) as _TDb2CreateFunction)._stRparen= (a.yyv[a.yysp-2-1].yyTSourceToken);
                          ((a.yyval.yyTLz_Node) as _TDb2CreateFunction)._ndFunctionReturns= (a.yyv[a.yysp-1-1].yyTLz_Node);
                          ((a.yyval.yyTLz_Node) as _TDb2CreateFunction)._lstCreateFunctionOptions= (a.yyv[a.yysp-0-1].yyTLz_list);
                          ((a.yyval.yyTLz_Node) as _TDb2CreateFunction)._ndSQLfunctionbody= null ;
                         } break;
                    default : break ;
                }
        }

        /// <summary>
        /// Handles the scalar return clauses, each built into a return-clause node. The four rules
        /// differ only in which optional parts are present, and fields for absent parts are not
        /// assigned.
        /// </summary>
        private static void cvo([In] TLzParserdb2Sql Self, [In] ref ei a, int yyruleno)
        {
                switch (yyruleno)
                {
                    // Shortest form: the returns token is at yysp-2 and the type name is at
                    // yysp-1.
                    case  1067 :
                        { (a.yyval.yyTLz_Node) = Self.yaccmakenode(_TDb2FunctionReturns._ClassTDb2FunctionReturns.inf, true);((a.yyval.yyTLz_Node) as _TDb2FunctionReturns)._stReturns= (a.yyv[a.yysp-1-1].yyTSourceToken);
                          ((a.yyval.yyTLz_Node) as _TDb2FunctionReturns)._ndTypename= (a.yyv[a.yysp-0-1].yyTLz_TypeName);
                         } break;
                    // A type followed by two tokens, stored as _stAs and _stLocator. With four
                    // symbols, the returns token is at yysp-4.
                    case  1068 :
                        { (a.yyval.yyTLz_Node) = Self.yaccmakenode(_TDb2FunctionReturns._ClassTDb2FunctionReturns.inf, true);((a.yyval.yyTLz_Node) as _TDb2FunctionReturns)._stReturns= (a.yyv[a.yysp-3-1].yyTSourceToken);
                          ((a.yyval.yyTLz_Node) as _TDb2FunctionReturns)._ndTypename= (a.yyv[a.yysp-2-1].yyTLz_TypeName);
                          ((a.yyval.yyTLz_Node) as _TDb2FunctionReturns)._stAs= (a.yyv[a.yysp-1-1].yyTSourceToken);
                          ((a.yyval.yyTLz_Node) as _TDb2FunctionReturns)._stLocator= (a.yyv[a.yysp-0-1].yyTSourceToken);
                         } break;
                    // Two type names: the first, at yysp-4, goes to _ndTypename, and the one after
                    // the cast and from tokens, at yysp-1, goes to _ndTypename2.
                    case  1069 :
                        { (a.yyval.yyTLz_Node) = Self.yaccmakenode(_TDb2FunctionReturns._ClassTDb2FunctionReturns.inf, true);((a.yyval.yyTLz_Node) as _TDb2FunctionReturns)._stReturns= (a.yyv[a.yysp-4-1].yyTSourceToken);
                          ((a.yyval.yyTLz_Node) as _TDb2FunctionReturns)._ndTypename= (a.yyv[a.yysp-3-1].yyTLz_TypeName);
                          ((a.yyval.yyTLz_Node) as _TDb2FunctionReturns)._stCast= (a.yyv[a.yysp-2-1].yyTSourceToken);
                          ((a.yyval.yyTLz_Node) as _TDb2FunctionReturns)._stFrom= (a.yyv[a.yysp-1-1].yyTSourceToken);
                          ((a.yyval.yyTLz_Node) as _TDb2FunctionReturns)._ndTypename2= (a.yyv[a.yysp-0-1].yyTLz_TypeName);
                         } break;
                    // Longest form, with seven symbols, adding rule 1068's trailing pair to rule
                    // 1069. The returns token is at yysp-7, the second type at yysp-3, and the
                    // last two tokens at yysp-2 and yysp-1 become _stAs and _stLocator.
                    case  1070 :
                        { (a.yyval.yyTLz_Node) = Self.yaccmakenode(_TDb2FunctionReturns._ClassTDb2FunctionReturns.inf, true);((a.yyval.yyTLz_Node) as _TDb2FunctionReturns)._stReturns= (a.yyv[a.yysp-6-1].yyTSourceToken);
                          ((a.yyval.yyTLz_Node) as _TDb2FunctionReturns)._ndTypename= (a.yyv[a.yysp-5-1].yyTLz_TypeName);
                          ((a.yyval.yyTLz_Node) as _TDb2FunctionReturns)._stCast= (a.yyv[a.yysp-4-1].yyTSourceToken);
                          ((a.yyval.yyTLz_Node) as _TDb2FunctionReturns)._stFrom= (a.yyv[a.yysp-3-1].yyTSourceToken);
                          ((a.yyval.yyTLz_Node) as _TDb2FunctionReturns)._ndTypename2= (a.yyv[a.yysp-2-1].yyTLz_TypeName);
                          ((a.yyval.yyTLz_Node) as _TDb2FunctionReturns)._stAs= (a.yyv[a.yysp-1-1].yyTSourceToken);
                          ((a.yyval.yyTLz_Node) as _TDb2FunctionReturns)._stLocator= (a.yyv[a.yysp-0-1].yyTSourceToken);
                         } break;
                    default : break ;
                }
        }

        /// <summary>
        /// Handles the row and table return clauses, a repeat of the type-plus-two-tokens form, and
        /// another separator-joined list step.
        /// </summary>
        private static void cvp([In] TLzParserdb2Sql Self, [In] ref ei a, int yyruleno)
        {
                switch (yyruleno)
                {
                    // Row form: the row token sits where the scalar forms have a type name, and
                    // the list at yysp-2 goes to _lstColumns. _ndTypename is not assigned.
                    case  1071 :
                        { (a.yyval.yyTLz_Node) = Self.yaccmakenode(_TDb2FunctionReturns._ClassTDb2FunctionReturns.inf, true);((a.yyval.yyTLz_Node) as _TDb2FunctionReturns)._stReturns= (a.yyv[a.yysp-4-1].yyTSourceToken);
                          ((a.yyval.yyTLz_Node) as _TDb2FunctionReturns)._stRow= (a.yyv[a.yysp-3-1].yyTSourceToken);
                          ((a.yyval.yyTLz_Node) as _TDb2FunctionReturns)._stLparen= (a.yyv[a.yysp-2-1].yyTSourceToken);
                          ((a.yyval.yyTLz_Node) as _TDb2FunctionReturns)._lstColumns= (a.yyv[a.yysp-1-1].yyTLz_list);
                          ((a.yyval.yyTLz_Node) as _TDb2FunctionReturns)._stRparen= (a.yyv[a.yysp-0-1].yyTSourceToken);
                         } break;
                    // Table form: the same five-symbol layout as rule 1071, but the second token
                    // goes to _stTable instead of _stRow, so each of these two rules sets only one
                    // of the two fields.
                    case  1072 :
                        { (a.yyval.yyTLz_Node) = Self.yaccmakenode(_TDb2FunctionReturns._ClassTDb2FunctionReturns.inf, true);((a.yyval.yyTLz_Node) as _TDb2FunctionReturns)._stReturns= (a.yyv[a.yysp-4-1].yyTSourceToken);
                          ((a.yyval.yyTLz_Node) as _TDb2FunctionReturns)._stTable= (a.yyv[a.yysp-3-1].yyTSourceToken);
                          ((a.yyval.yyTLz_Node) as _TDb2FunctionReturns)._stLparen= (a.yyv[a.yysp-2-1].yyTSourceToken);
                          ((a.yyval.yyTLz_Node) as _TDb2FunctionReturns)._lstColumns= (a.yyv[a.yysp-1-1].yyTLz_list);
                          ((a.yyval.yyTLz_Node) as _TDb2FunctionReturns)._stRparen= (a.yyv[a.yysp-0-1].yyTSourceToken);
                         } break;
                    // Same field assignments and offsets as rule 1068, reached through a different
                    // rule number.
                    case  1073 :
                        { (a.yyval.yyTLz_Node) = Self.yaccmakenode(_TDb2FunctionReturns._ClassTDb2FunctionReturns.inf, true);((a.yyval.yyTLz_Node) as _TDb2FunctionReturns)._stReturns= (a.yyv[a.yysp-3-1].yyTSourceToken);
                          ((a.yyval.yyTLz_Node) as _TDb2FunctionReturns)._ndTypename= (a.yyv[a.yysp-2-1].yyTLz_TypeName);
                          ((a.yyval.yyTLz_Node) as _TDb2FunctionReturns)._stAs= (a.yyv[a.yysp-1-1].yyTSourceToken);
                          ((a.yyval.yyTLz_Node) as _TDb2FunctionReturns)._stLocator= (a.yyv[a.yysp-0-1].yyTSourceToken);
                         } break;
                    // List step with the same shape as rule 1053: the item at yysp-1 is appended
                    // to the list at yysp-3, and the middle token becomes the item's TokenBefore.
                    case  1074 :
                        { (a.yyval.yyTLz_list) = Self.yacclappend((a.yyv[a.yysp-2-1].yyTLz_list), (a.yyv[a.yysp-0-1].yyTLz_Node), true); (a.yyv[a.yysp-0-1].yyTLz_Node).TokenBefore = (a.yyv[a.yysp-1-1].yyTSourceToken);
                        } break;
                    default : break ;
                }
        }

        /// <summary>
        /// Handles a one-item list start and placeholder forms that mix tokens with type names.
        /// </summary>
        private static void cvq([In] TLzParserdb2Sql Self, [In] ref ei a, int yyruleno)
        {
                switch (yyruleno)
                {
                    // Starts a new list from the single item at yysp-1. No TokenBefore is set
                    // because nothing precedes it in this rule.
                    case  1075 :
                        { (a.yyval.yyTLz_list) = Self.yaccmakeList1((a.yyv[a.yysp-0-1].yyTLz_Node), true);
                        } break;
                    // Token then type name: the token goes to token1 and the type name is kept in
                    // node1 of the placeholder.
                    case  1076 :
                        { (a.yyval.yyTLz_Node) = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);((a.yyval.yyTLz_Node) as TLz_DummyNode).token1= (a.yyv[a.yysp-1-1].yyTSourceToken);
                          ((a.yyval.yyTLz_Node) as TLz_DummyNode).node1= (a.yyv[a.yysp-0-1].yyTLz_TypeName);
                         } break;
                    // Four symbols (token, type name, token, token) fill token1, node1, token2 and
                    // token3 in that order.
                    case  1077 :
                        { (a.yyval.yyTLz_Node) = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);((a.yyval.yyTLz_Node) as TLz_DummyNode).token1= (a.yyv[a.yysp-3-1].yyTSourceToken);
                          ((a.yyval.yyTLz_Node) as TLz_DummyNode).node1= (a.yyv[a.yysp-2-1].yyTLz_TypeName);
                          ((a.yyval.yyTLz_Node) as TLz_DummyNode).token2= (a.yyv[a.yysp-1-1].yyTSourceToken);
                          ((a.yyval.yyTLz_Node) as TLz_DummyNode).token3= (a.yyv[a.yysp-0-1].yyTSourceToken);
                         } break;
                    // Three tokens in token1 to token3, the same layout as rule 1056.
                    case  1078 :
                        { (a.yyval.yyTLz_Node) = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);((a.yyval.yyTLz_Node) as TLz_DummyNode).token1= (a.yyv[a.yysp-2-1].yyTSourceToken);
                          ((a.yyval.yyTLz_Node) as TLz_DummyNode).token2= (a.yyv[a.yysp-1-1].yyTSourceToken);
                          ((a.yyval.yyTLz_Node) as TLz_DummyNode).token3= (a.yyv[a.yysp-0-1].yyTSourceToken);
                         } break;
                    // Two tokens, in token1 and token2.
                    case  1079 :
                        { (a.yyval.yyTLz_Node) = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);((a.yyval.yyTLz_Node) as TLz_DummyNode).token1= (a.yyv[a.yysp-1-1].yyTSourceToken);
                          ((a.yyval.yyTLz_Node) as TLz_DummyNode).token2= (a.yyv[a.yysp-0-1].yyTSourceToken);
                         } break;
                    default : break ;
                }
        }

        /// <summary>
        /// Handles the last placeholder forms, an empty production and the predicate-specification
        /// node.
        /// </summary>
        private static void cvr([In] TLzParserdb2Sql Self, [In] ref ei a, int yyruleno)
        {
                switch (yyruleno)
                {
                    // Three tokens in token1 to token3, read from yysp-3 to yysp-1.
                    case  1080 :
                        { (a.yyval.yyTLz_Node) = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);((a.yyval.yyTLz_Node) as TLz_DummyNode).token1= (a.yyv[a.yysp-2-1].yyTSourceToken);
                          ((a.yyval.yyTLz_Node) as TLz_DummyNode).token2= (a.yyv[a.yysp-1-1].yyTSourceToken);
                          ((a.yyval.yyTLz_Node) as TLz_DummyNode).token3= (a.yyv[a.yysp-0-1].yyTSourceToken);
                         } break;
                    // Empty alternative: the node slot of yyval becomes null rather than an empty
                    // node, so any rule that consumes this result must accept null.
                    case  1081 :
                        { (a.yyval.yyTLz_Node) = null ;
                        } break;
                    // Two-token form that also sets int1 to 16. Among the placeholders in this
                    // file it is the only one that assigns int1, and the value is fixed rather
                    // than taken from the tokens.
                    case  1082 :
                        { (a.yyval.yyTLz_Node) = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);((a.yyval.yyTLz_Node) as TLz_DummyNode).int1= 16;
                          ((a.yyval.yyTLz_Node) as TLz_DummyNode).token1= (a.yyv[a.yysp-1-1].yyTSourceToken);
                          ((a.yyval.yyTLz_Node) as TLz_DummyNode).token2= (a.yyv[a.yysp-0-1].yyTSourceToken);
                         } break;
                    // Eight-symbol form. Tokens at yysp-8 to yysp-5 go to _stPredicate, _stLparen,
                    // _stWhen and _stOp. The node at yysp-4 goes to _stConst, the nodes at yysp-3
                    // and yysp-2 fill _ndDataFilter and _ndIndexExploitation, and the token at
                    // yysp-1 is _stRparen.
                    case  1083 :
                        { (a.yyval.yyTLz_Node) = Self.yaccmakenode(_TDb2PredicateSpecification._ClassTDb2PredicateSpecification.inf, true);((a.yyval.yyTLz_Node) as _TDb2PredicateSpecification)._stPredicate= (a.yyv[a.yysp-7-1].yyTSourceToken);
                          ((a.yyval.yyTLz_Node) as _TDb2PredicateSpecification)._stLparen= (a.yyv[a.yysp-6-1].yyTSourceToken);
                          ((a.yyval.yyTLz_Node) as _TDb2PredicateSpecification)._stWhen= (a.yyv[a.yysp-5-1].yyTSourceToken);
                          ((a.yyval.yyTLz_Node) as _TDb2PredicateSpecification)._stOp= (a.yyv[a.yysp-4-1].yyTSourceToken);
                          ((a.yyval.yyTLz_Node) as _TDb2PredicateSpecification)._stConst= (a.yyv[a.yysp-3-1].yyTLz_Node);
                          ((a.yyval.yyTLz_Node) as _TDb2PredicateSpecification)._ndDataFilter= (a.yyv[a.yysp-2-1].yyTLz_Node);
                          ((a.yyval.yyTLz_Node) as _TDb2PredicateSpecification)._ndIndexExploitation= (a.yyv[a.yysp-1-1].yyTLz_Node);
                          ((a.yyval.yyTLz_Node) as _TDb2PredicateSpecification)._stRparen= (a.yyv[a.yysp-0-1].yyTSourceToken);
                         } break;
                    default : break ;
                }
        }
    }
}
