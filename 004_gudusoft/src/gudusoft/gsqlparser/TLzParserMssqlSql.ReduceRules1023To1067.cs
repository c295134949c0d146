/*
 * Reduce actions for grammar rules 1023 to 1067 of the MSSQL parser, split over small static
 * methods. Each method switches on the rule number and ignores any number it does not list. Every
 * action reads the right-hand-side values from a.yyv, indexed back from a.yysp, and writes the
 * value of the reduced symbol into a.yyval. It builds that value by making a node with
 * yaccmakenode, by growing a list with yacclappend or yaccmakeList1, or by passing one child value
 * up. The rules build TLz_DummyNode holders, TLz_CreateIndexOption_On options,
 * TLz_CreateViewSqlStatement nodes and their attributes, _TMssqlDummyStmt nodes tagged
 * T_MssqlCommit, T_MssqlRollback or T_MssqlSaveTrans, and TLzConstraint nodes. Apart from a, the
 * only shared state is Self.temp_node, which two view rules use as scratch.
 */
namespace gudusoft.gsqlparser {
    using Borland.Delphi;
    using Borland.Delphi.System;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;


    internal partial class TLzParserMssqlSql : TLzCustomParser {

        /// <summary>
        /// Rule 1023 appends a node to a list, and rules 1024 to 1026 each store three tokens.
        /// Indexing works from the right: a.yyv[a.yysp-k-1] is the symbol k places from the right
        /// end of the rule. So in a three-symbol rule, k=2 is the first symbol and k=0 the last.
        /// </summary>
        private static void dok([System.Runtime.InteropServices.In] TLzParserMssqlSql Self, [System.Runtime.InteropServices.In] ref du a, int yyruleno) {
            switch (yyruleno) {
                case 1023: 
                    // The list is the first symbol, the separator the middle one and the new item
                    // the last. The separator token is kept on the appended item as TokenBefore,
                    // so each item carries the token that preceded it.
                    a.yyval.yyTLz_list = Self.yacclappend(a.yyv[a.yysp-2-1].yyTLz_list, a.yyv[a.yysp-0-1].yyTLz_Node, true);
                    a.yyv[a.yysp-0-1].yyTLz_Node.TokenBefore = a.yyv[a.yysp-1-1].yyTSourceToken;
                    break;
                case 1024: 
                    // Rules 1024, 1025 and 1026 have identical bodies. Each yields a TLz_DummyNode
                    // whose token1, token2 and token3 are the first, second and third symbols, so
                    // a consumer cannot tell the three alternatives apart from the node alone.
                    a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
                    ((TLz_DummyNode)(a.yyval.yyTLz_Node)).token1 = a.yyv[a.yysp-2-1].yyTSourceToken;
                    ((TLz_DummyNode)(a.yyval.yyTLz_Node)).token2 = a.yyv[a.yysp-1-1].yyTSourceToken;
                    ((TLz_DummyNode)(a.yyval.yyTLz_Node)).token3 = a.yyv[a.yysp-0-1].yyTSourceToken;
                    break;
                case 1025: 
                    a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
                    ((TLz_DummyNode)(a.yyval.yyTLz_Node)).token1 = a.yyv[a.yysp-2-1].yyTSourceToken;
                    ((TLz_DummyNode)(a.yyval.yyTLz_Node)).token2 = a.yyv[a.yysp-1-1].yyTSourceToken;
                    ((TLz_DummyNode)(a.yyval.yyTLz_Node)).token3 = a.yyv[a.yysp-0-1].yyTSourceToken;
                    break;
                case 1026: 
                    a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
                    ((TLz_DummyNode)(a.yyval.yyTLz_Node)).token1 = a.yyv[a.yysp-2-1].yyTSourceToken;
                    ((TLz_DummyNode)(a.yyval.yyTLz_Node)).token2 = a.yyv[a.yysp-1-1].yyTSourceToken;
                    ((TLz_DummyNode)(a.yyval.yyTLz_Node)).token3 = a.yyv[a.yysp-0-1].yyTSourceToken;
                    break;
            }
        }
        
        /// <summary>
        /// Holds a one-token holder (1027) and three forms of TLz_CreateIndexOption_On (1028 to
        /// 1030). Each form fills only the fields it has symbols for and leaves the rest as
        /// yaccmakenode set them.
        /// </summary>
        private static void dol([System.Runtime.InteropServices.In] TLzParserMssqlSql Self, [System.Runtime.InteropServices.In] ref du a, int yyruleno) {
            switch (yyruleno) {
                case 1027: 
                    // Rule 1027 has one symbol, at offset 0. token2 and token3 are set to null
                    // explicitly, so readers see a holder with one token.
                    a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
                    ((TLz_DummyNode)(a.yyval.yyTLz_Node)).token1 = a.yyv[a.yysp-0-1].yyTSourceToken;
                    ((TLz_DummyNode)(a.yyval.yyTLz_Node)).token2 = null;
                    ((TLz_DummyNode)(a.yyval.yyTLz_Node)).token3 = null;
                    break;
                case 1028: 
                    // In this two-symbol rule, offset 1 is the token kept as _stOn and offset 0
                    // the token after it. That token is stored as _stDefault here and as
                    // _stFilegroup_name in rule 1029.
                    a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_CreateIndexOption_On.MetaClass.Instance, true);
                    ((TLz_CreateIndexOption_On)(a.yyval.yyTLz_Node))._stOn = a.yyv[a.yysp-1-1].yyTSourceToken;
                    ((TLz_CreateIndexOption_On)(a.yyval.yyTLz_Node))._stDefault = a.yyv[a.yysp-0-1].yyTSourceToken;
                    break;
                case 1029: 
                    a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_CreateIndexOption_On.MetaClass.Instance, true);
                    ((TLz_CreateIndexOption_On)(a.yyval.yyTLz_Node))._stOn = a.yyv[a.yysp-1-1].yyTSourceToken;
                    ((TLz_CreateIndexOption_On)(a.yyval.yyTLz_Node))._stFilegroup_name = a.yyv[a.yysp-0-1].yyTSourceToken;
                    break;
                case 1030: 
                    // There are five symbols at offsets 4 down to 0: _stOn,
                    // _stPartition_scheme_name, _stLparen, the column list (a list value, not a
                    // token) and _stRparen. For example, offset 3 reads a.yyv[a.yysp-4], the
                    // second symbol of the rule.
                    a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_CreateIndexOption_On.MetaClass.Instance, true);
                    ((TLz_CreateIndexOption_On)(a.yyval.yyTLz_Node))._stOn = a.yyv[a.yysp-4-1].yyTSourceToken;
                    ((TLz_CreateIndexOption_On)(a.yyval.yyTLz_Node))._stPartition_scheme_name = a.yyv[a.yysp-3-1].yyTSourceToken;
                    ((TLz_CreateIndexOption_On)(a.yyval.yyTLz_Node))._stLparen = a.yyv[a.yysp-2-1].yyTSourceToken;
                    ((TLz_CreateIndexOption_On)(a.yyval.yyTLz_Node))._lstColumnList = a.yyv[a.yysp-1-1].yyTLz_list;
                    ((TLz_CreateIndexOption_On)(a.yyval.yyTLz_Node))._stRparen = a.yyv[a.yysp-0-1].yyTSourceToken;
                    break;
            }
        }
        
        /// <summary>
        /// List rules over TLz_DummyNode items (1031 to 1033) and the item forms themselves (1034,
        /// 1035). In the items, int1 records which alternative produced the item.
        /// </summary>
        private static void dom([System.Runtime.InteropServices.In] TLzParserMssqlSql Self, [System.Runtime.InteropServices.In] ref du a, int yyruleno) {
            switch (yyruleno) {
                case 1031: 
                    // Passes the inner list up unchanged as the value of the reduced symbol.
                    a.yyval.yyTLz_list = a.yyv[a.yysp-0-1].yyTLz_list;
                    break;
                case 1032: 
                    // Here TokenBefore is set before the append, the reverse of the order in rule
                    // 1023. The item is the last symbol, the separator the middle one and the list
                    // the first.
                    a.yyv[a.yysp-0-1].yyTLz_DummyNode.TokenBefore = a.yyv[a.yysp-1-1].yyTSourceToken;
                    a.yyval.yyTLz_list = Self.yacclappend(a.yyv[a.yysp-2-1].yyTLz_list, a.yyv[a.yysp-0-1].yyTLz_DummyNode, true);
                    break;
                case 1033: 
                    // Starts a list with one item. Each further item then costs one reduction of
                    // rule 1032, which extends the list from offset 2.
                    a.yyval.yyTLz_list = Self.yaccmakeList1(a.yyv[a.yysp-0-1].yyTLz_DummyNode, true);
                    break;
                case 1034: 
                    a.yyval.yyTLz_DummyNode = ((TLz_DummyNode)(Self.yaccmakenode(TLz_DummyNode.vz.hxf, true)));
                    // int1 = 0 marks the alternative with only a node and no trailing token, so
                    // token1 is null. Rules 1035 and 1036 set 1 and 2 and keep the token that
                    // follows the node.
                    a.yyval.yyTLz_DummyNode.int1 = 0;
                    a.yyval.yyTLz_DummyNode.node1 = a.yyv[a.yysp-0-1].yyTLz_Node;
                    a.yyval.yyTLz_DummyNode.token1 = null;
                    break;
                case 1035: 
                    a.yyval.yyTLz_DummyNode = ((TLz_DummyNode)(Self.yaccmakenode(TLz_DummyNode.vz.hxf, true)));
                    a.yyval.yyTLz_DummyNode.int1 = 1;
                    // Two symbols: the node at offset 1 and the token after it at offset 0.
                    a.yyval.yyTLz_DummyNode.node1 = a.yyv[a.yysp-1-1].yyTLz_Node;
                    a.yyval.yyTLz_DummyNode.token1 = a.yyv[a.yysp-0-1].yyTSourceToken;
                    break;
            }
        }
        
        /// <summary>
        /// Holds the third item alternative (1036) and two TLz_CreateViewSqlStatement forms with
        /// ViewRestriction vrtNone (1037, 1038). The two view forms differ only by a view-attribute
        /// symbol.
        /// </summary>
        private static void don([System.Runtime.InteropServices.In] TLzParserMssqlSql Self, [System.Runtime.InteropServices.In] ref du a, int yyruleno) {
            switch (yyruleno) {
                case 1036: 
                    a.yyval.yyTLz_DummyNode = ((TLz_DummyNode)(Self.yaccmakenode(TLz_DummyNode.vz.hxf, true)));
                    // Same shape as rule 1035 with only int1 differing, so consumers must branch
                    // on int1 rather than on whether token1 is set.
                    a.yyval.yyTLz_DummyNode.int1 = 2;
                    a.yyval.yyTLz_DummyNode.node1 = a.yyv[a.yysp-1-1].yyTLz_Node;
                    a.yyval.yyTLz_DummyNode.token1 = a.yyv[a.yysp-0-1].yyTSourceToken;
                    break;
                case 1037: 
                    // Six symbols at offsets 5 to 0: two leading tokens, the name (cast to
                    // TLz_Attr), the column-list holder, one token, then the subquery node.
                    // column_list takes the holder's list1, and the holder itself is kept as
                    // _column_listNode.
                    a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_CreateViewSqlStatement.TLz_CreateViewSqlStatementMeta.Instance, true);
                    ((TLz_CreateViewSqlStatement)(a.yyval.yyTLz_Node)).q_name = ((TLz_Attr)(a.yyv[a.yysp-3-1].yyTLz_Node));
                    ((TLz_CreateViewSqlStatement)(a.yyval.yyTLz_Node)).column_list = a.yyv[a.yysp-2-1].yyTLz_DummyNode.list1;
                    ((TLz_CreateViewSqlStatement)(a.yyval.yyTLz_Node))._column_listNode = a.yyv[a.yysp-2-1].yyTLz_DummyNode;
                    ((TLz_CreateViewSqlStatement)(a.yyval.yyTLz_Node)).SubQuery = a.yyv[a.yysp-0-1].yyTLz_Node;
                    ((TLz_CreateViewSqlStatement)(a.yyval.yyTLz_Node)).ViewRestriction = TViewRestrictionType.vrtNone;
                    // Tokens without a dedicated field (offsets 5, 4 and 1) go to RawTokens in
                    // left-to-right order.
                    a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-5-1].yyTSourceToken);
                    a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-4-1].yyTSourceToken);
                    a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-1-1].yyTSourceToken);
                    break;
                case 1038: 
                    // Seven symbols: like rule 1037 with a TLz_CreateViewAttribute inserted at
                    // offset 2. Everything to its left shifts up by one, so the name moves to
                    // offset 4 and the column holder to offset 3.
                    a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_CreateViewSqlStatement.TLz_CreateViewSqlStatementMeta.Instance, true);
                    ((TLz_CreateViewSqlStatement)(a.yyval.yyTLz_Node)).q_name = ((TLz_Attr)(a.yyv[a.yysp-4-1].yyTLz_Node));
                    ((TLz_CreateViewSqlStatement)(a.yyval.yyTLz_Node)).column_list = a.yyv[a.yysp-3-1].yyTLz_DummyNode.list1;
                    ((TLz_CreateViewSqlStatement)(a.yyval.yyTLz_Node))._column_listNode = a.yyv[a.yysp-3-1].yyTLz_DummyNode;
                    ((TLz_CreateViewSqlStatement)(a.yyval.yyTLz_Node))._ndViewAttribute = ((TLz_CreateViewAttribute)(a.yyv[a.yysp-2-1].yyTLz_Node));
                    ((TLz_CreateViewSqlStatement)(a.yyval.yyTLz_Node)).SubQuery = a.yyv[a.yysp-0-1].yyTLz_Node;
                    ((TLz_CreateViewSqlStatement)(a.yyval.yyTLz_Node)).ViewRestriction = TViewRestrictionType.vrtNone;
                    // The two leading raw tokens move from offsets 5 and 4 to 6 and 5. The token
                    // just before the subquery stays at offset 1.
                    a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-6-1].yyTSourceToken);
                    a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-5-1].yyTSourceToken);
                    a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-1-1].yyTSourceToken);
                    break;
            }
        }
        
        /// <summary>
        /// Forms with ViewRestriction vrtWithCheckOption (1039, 1040). Each has the layout of rule
        /// 1037 or 1038 followed by three more tokens, which are grouped into a separate
        /// TLz_DummyNode.
        /// </summary>
        private static void doo([System.Runtime.InteropServices.In] TLzParserMssqlSql Self, [System.Runtime.InteropServices.In] ref du a, int yyruleno) {
            switch (yyruleno) {
                case 1039: 
                    // Nine symbols: the six of rule 1037 sit at offsets 8 to 3 and the three
                    // trailing tokens at offsets 2 to 0. For example, the subquery moves from
                    // offset 0 to 3 and the name from 3 to 6.
                    a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_CreateViewSqlStatement.TLz_CreateViewSqlStatementMeta.Instance, true);
                    ((TLz_CreateViewSqlStatement)(a.yyval.yyTLz_Node)).q_name = ((TLz_Attr)(a.yyv[a.yysp-6-1].yyTLz_Node));
                    ((TLz_CreateViewSqlStatement)(a.yyval.yyTLz_Node)).column_list = a.yyv[a.yysp-5-1].yyTLz_DummyNode.list1;
                    ((TLz_CreateViewSqlStatement)(a.yyval.yyTLz_Node))._column_listNode = a.yyv[a.yysp-5-1].yyTLz_DummyNode;
                    ((TLz_CreateViewSqlStatement)(a.yyval.yyTLz_Node)).SubQuery = a.yyv[a.yysp-3-1].yyTLz_Node;
                    ((TLz_CreateViewSqlStatement)(a.yyval.yyTLz_Node)).ViewRestriction = TViewRestrictionType.vrtWithCheckOption;
                    a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-8-1].yyTSourceToken);
                    a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-7-1].yyTSourceToken);
                    a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-4-1].yyTSourceToken);
                    // Self.temp_node is a parser field used as scratch. It is overwritten here,
                    // and its current value is stored as _ViewRestrictionNode, so reassigning the
                    // field in later reductions leaves this statement's reference intact.
                    Self.temp_node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
                    ((TLz_DummyNode)(Self.temp_node)).RawTokens.Add(a.yyv[a.yysp-2-1].yyTSourceToken);
                    ((TLz_DummyNode)(Self.temp_node)).RawTokens.Add(a.yyv[a.yysp-1-1].yyTSourceToken);
                    ((TLz_DummyNode)(Self.temp_node)).RawTokens.Add(a.yyv[a.yysp-0-1].yyTSourceToken);
                    ((TLz_CreateViewSqlStatement)(a.yyval.yyTLz_Node))._ViewRestrictionNode = ((TLz_DummyNode)(Self.temp_node));
                    break;
                case 1040: 
                    // Ten symbols: the seven of rule 1038 sit at offsets 9 to 3, with the view
                    // attribute at offset 5, followed by the three trailing tokens.
                    a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_CreateViewSqlStatement.TLz_CreateViewSqlStatementMeta.Instance, true);
                    ((TLz_CreateViewSqlStatement)(a.yyval.yyTLz_Node)).q_name = ((TLz_Attr)(a.yyv[a.yysp-7-1].yyTLz_Node));
                    ((TLz_CreateViewSqlStatement)(a.yyval.yyTLz_Node)).column_list = a.yyv[a.yysp-6-1].yyTLz_DummyNode.list1;
                    ((TLz_CreateViewSqlStatement)(a.yyval.yyTLz_Node))._column_listNode = a.yyv[a.yysp-6-1].yyTLz_DummyNode;
                    ((TLz_CreateViewSqlStatement)(a.yyval.yyTLz_Node))._ndViewAttribute = ((TLz_CreateViewAttribute)(a.yyv[a.yysp-5-1].yyTLz_Node));
                    ((TLz_CreateViewSqlStatement)(a.yyval.yyTLz_Node)).SubQuery = a.yyv[a.yysp-3-1].yyTLz_Node;
                    ((TLz_CreateViewSqlStatement)(a.yyval.yyTLz_Node)).ViewRestriction = TViewRestrictionType.vrtWithCheckOption;
                    a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-9-1].yyTSourceToken);
                    a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-8-1].yyTSourceToken);
                    a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-4-1].yyTSourceToken);
                    // Built the same way as in rule 1039. The three trailing tokens go only into
                    // this holder, not into the statement's own RawTokens.
                    Self.temp_node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
                    ((TLz_DummyNode)(Self.temp_node)).RawTokens.Add(a.yyv[a.yysp-2-1].yyTSourceToken);
                    ((TLz_DummyNode)(Self.temp_node)).RawTokens.Add(a.yyv[a.yysp-1-1].yyTSourceToken);
                    ((TLz_DummyNode)(Self.temp_node)).RawTokens.Add(a.yyv[a.yysp-0-1].yyTSourceToken);
                    ((TLz_CreateViewSqlStatement)(a.yyval.yyTLz_Node))._ViewRestrictionNode = ((TLz_DummyNode)(Self.temp_node));
                    break;
            }
        }
        
        /// <summary>
        /// Holds pass-through rules (1041, 1042, 1046), the view attribute and its token list (1043
        /// to 1045), and the first commit form (1047).
        /// </summary>
        private static void dop([System.Runtime.InteropServices.In] TLzParserMssqlSql Self, [System.Runtime.InteropServices.In] ref du a, int yyruleno) {
            switch (yyruleno) {
                case 1041: 
                    // Assigns the child's whole value, not one member, so whichever member the
                    // child set (node, list or token) carries up unchanged.
                    a.yyval = a.yyv[a.yysp-0-1];
                    break;
                case 1042: 
                    a.yyval = a.yyv[a.yysp-0-1];
                    break;
                case 1043: 
                    // Two symbols: the token kept as _stWith at offset 1, and the attribute list
                    // built by rules 1044 and 1045 at offset 0.
                    a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_CreateViewAttribute.TLz_CreateViewAttributeMeta.Instance, true);
                    ((TLz_CreateViewAttribute)(a.yyval.yyTLz_Node))._stWith = a.yyv[a.yysp-1-1].yyTSourceToken;
                    ((TLz_CreateViewAttribute)(a.yyval.yyTLz_Node))._lstViewAttributeList = a.yyv[a.yysp-0-1].yyTLz_list;
                    break;
                case 1044: 
                    // The attribute list holds source tokens rather than nodes. This rule starts
                    // it with one token.
                    a.yyval.yyTLz_list = Self.yaccmakeList1(a.yyv[a.yysp-0-1].yyTSourceToken, true);
                    break;
                case 1045: 
                    // The separator at offset 1 is stored on the new token itself as TokenBefore.
                    // The token is then appended to the list at offset 2.
                    a.yyv[a.yysp-0-1].yyTSourceToken.TokenBefore = a.yyv[a.yysp-1-1].yyTSourceToken;
                    a.yyval.yyTLz_list = Self.yacclappend(a.yyv[a.yysp-2-1].yyTLz_list, a.yyv[a.yysp-0-1].yyTSourceToken, true);
                    break;
                case 1046: 
                    a.yyval = a.yyv[a.yysp-0-1];
                    break;
                case 1047: 
                    // Transaction rules here all build _TMssqlDummyStmt, told apart by Nodetype
                    // and by _transtype. In every one, offset 0 is kept as _transname and the
                    // tokens before it go to RawTokens. This two-symbol form uses _transtype 1.
                    a.yyval.yyTLz_Node = Self.yaccmakenode(_TMssqlDummyStmt.adn.ieo, true);
                    ((_TMssqlDummyStmt)(a.yyval.yyTLz_Node)).Nodetype = TNodeTag.T_MssqlCommit;
                    ((_TMssqlDummyStmt)(a.yyval.yyTLz_Node))._transtype = 1;
                    ((_TMssqlDummyStmt)(a.yyval.yyTLz_Node))._transname = a.yyv[a.yysp-0-1].yyTSourceToken;
                    a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-1-1].yyTSourceToken);
                    break;
            }
        }
        
        /// <summary>
        /// Three-symbol commit forms with _transtype 2, 3 and 4. The bodies are identical apart
        /// from that number.
        /// </summary>
        private static void doq([System.Runtime.InteropServices.In] TLzParserMssqlSql Self, [System.Runtime.InteropServices.In] ref du a, int yyruleno) {
            switch (yyruleno) {
                case 1048: 
                    // Offsets 2 and 1 are the two leading tokens kept in RawTokens, and offset 0
                    // is the name.
                    a.yyval.yyTLz_Node = Self.yaccmakenode(_TMssqlDummyStmt.adn.ieo, true);
                    ((_TMssqlDummyStmt)(a.yyval.yyTLz_Node)).Nodetype = TNodeTag.T_MssqlCommit;
                    ((_TMssqlDummyStmt)(a.yyval.yyTLz_Node))._transtype = 2;
                    ((_TMssqlDummyStmt)(a.yyval.yyTLz_Node))._transname = a.yyv[a.yysp-0-1].yyTSourceToken;
                    a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-2-1].yyTSourceToken);
                    a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-1-1].yyTSourceToken);
                    break;
                case 1049: 
                    a.yyval.yyTLz_Node = Self.yaccmakenode(_TMssqlDummyStmt.adn.ieo, true);
                    ((_TMssqlDummyStmt)(a.yyval.yyTLz_Node)).Nodetype = TNodeTag.T_MssqlCommit;
                    ((_TMssqlDummyStmt)(a.yyval.yyTLz_Node))._transtype = 3;
                    ((_TMssqlDummyStmt)(a.yyval.yyTLz_Node))._transname = a.yyv[a.yysp-0-1].yyTSourceToken;
                    a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-2-1].yyTSourceToken);
                    a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-1-1].yyTSourceToken);
                    break;
                case 1050: 
                    a.yyval.yyTLz_Node = Self.yaccmakenode(_TMssqlDummyStmt.adn.ieo, true);
                    ((_TMssqlDummyStmt)(a.yyval.yyTLz_Node)).Nodetype = TNodeTag.T_MssqlCommit;
                    ((_TMssqlDummyStmt)(a.yyval.yyTLz_Node))._transtype = 4;
                    ((_TMssqlDummyStmt)(a.yyval.yyTLz_Node))._transname = a.yyv[a.yysp-0-1].yyTSourceToken;
                    a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-2-1].yyTSourceToken);
                    a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-1-1].yyTSourceToken);
                    break;
            }
        }
        
        /// <summary>
        /// Rollback counterparts of rules 1047 to 1050, with the same layouts and _transtype values
        /// 1 to 4 but Nodetype T_MssqlRollback.
        /// </summary>
        private static void dor([System.Runtime.InteropServices.In] TLzParserMssqlSql Self, [System.Runtime.InteropServices.In] ref du a, int yyruleno) {
            switch (yyruleno) {
                case 1051: 
                    // As in rule 1047, only one token precedes the name, so only offset 1 goes to
                    // RawTokens.
                    a.yyval.yyTLz_Node = Self.yaccmakenode(_TMssqlDummyStmt.adn.ieo, true);
                    ((_TMssqlDummyStmt)(a.yyval.yyTLz_Node)).Nodetype = TNodeTag.T_MssqlRollback;
                    ((_TMssqlDummyStmt)(a.yyval.yyTLz_Node))._transtype = 1;
                    ((_TMssqlDummyStmt)(a.yyval.yyTLz_Node))._transname = a.yyv[a.yysp-0-1].yyTSourceToken;
                    a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-1-1].yyTSourceToken);
                    break;
                case 1052: 
                    a.yyval.yyTLz_Node = Self.yaccmakenode(_TMssqlDummyStmt.adn.ieo, true);
                    ((_TMssqlDummyStmt)(a.yyval.yyTLz_Node)).Nodetype = TNodeTag.T_MssqlRollback;
                    ((_TMssqlDummyStmt)(a.yyval.yyTLz_Node))._transtype = 2;
                    ((_TMssqlDummyStmt)(a.yyval.yyTLz_Node))._transname = a.yyv[a.yysp-0-1].yyTSourceToken;
                    a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-2-1].yyTSourceToken);
                    a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-1-1].yyTSourceToken);
                    break;
                case 1053: 
                    a.yyval.yyTLz_Node = Self.yaccmakenode(_TMssqlDummyStmt.adn.ieo, true);
                    ((_TMssqlDummyStmt)(a.yyval.yyTLz_Node)).Nodetype = TNodeTag.T_MssqlRollback;
                    ((_TMssqlDummyStmt)(a.yyval.yyTLz_Node))._transtype = 3;
                    ((_TMssqlDummyStmt)(a.yyval.yyTLz_Node))._transname = a.yyv[a.yysp-0-1].yyTSourceToken;
                    a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-2-1].yyTSourceToken);
                    a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-1-1].yyTSourceToken);
                    break;
                case 1054: 
                    a.yyval.yyTLz_Node = Self.yaccmakenode(_TMssqlDummyStmt.adn.ieo, true);
                    ((_TMssqlDummyStmt)(a.yyval.yyTLz_Node)).Nodetype = TNodeTag.T_MssqlRollback;
                    ((_TMssqlDummyStmt)(a.yyval.yyTLz_Node))._transtype = 4;
                    ((_TMssqlDummyStmt)(a.yyval.yyTLz_Node))._transname = a.yyv[a.yysp-0-1].yyTSourceToken;
                    a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-2-1].yyTSourceToken);
                    a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-1-1].yyTSourceToken);
                    break;
            }
        }
        
        /// <summary>
        /// Holds the T_MssqlSaveTrans forms with _transtype 3, 4 and 5, plus one pass-through
        /// (1058). The value 5 appears only in the two-symbol form, rule 1057.
        /// </summary>
        private static void dos([System.Runtime.InteropServices.In] TLzParserMssqlSql Self, [System.Runtime.InteropServices.In] ref du a, int yyruleno) {
            switch (yyruleno) {
                case 1055: 
                    a.yyval.yyTLz_Node = Self.yaccmakenode(_TMssqlDummyStmt.adn.ieo, true);
                    ((_TMssqlDummyStmt)(a.yyval.yyTLz_Node)).Nodetype = TNodeTag.T_MssqlSaveTrans;
                    ((_TMssqlDummyStmt)(a.yyval.yyTLz_Node))._transtype = 3;
                    ((_TMssqlDummyStmt)(a.yyval.yyTLz_Node))._transname = a.yyv[a.yysp-0-1].yyTSourceToken;
                    a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-2-1].yyTSourceToken);
                    a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-1-1].yyTSourceToken);
                    break;
                case 1056: 
                    a.yyval.yyTLz_Node = Self.yaccmakenode(_TMssqlDummyStmt.adn.ieo, true);
                    ((_TMssqlDummyStmt)(a.yyval.yyTLz_Node)).Nodetype = TNodeTag.T_MssqlSaveTrans;
                    ((_TMssqlDummyStmt)(a.yyval.yyTLz_Node))._transtype = 4;
                    ((_TMssqlDummyStmt)(a.yyval.yyTLz_Node))._transname = a.yyv[a.yysp-0-1].yyTSourceToken;
                    a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-2-1].yyTSourceToken);
                    a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-1-1].yyTSourceToken);
                    break;
                case 1057: 
                    // A two-symbol layout like rules 1047 and 1051, unlike the three-symbol forms
                    // in rules 1055 and 1056.
                    a.yyval.yyTLz_Node = Self.yaccmakenode(_TMssqlDummyStmt.adn.ieo, true);
                    ((_TMssqlDummyStmt)(a.yyval.yyTLz_Node)).Nodetype = TNodeTag.T_MssqlSaveTrans;
                    ((_TMssqlDummyStmt)(a.yyval.yyTLz_Node))._transtype = 5;
                    ((_TMssqlDummyStmt)(a.yyval.yyTLz_Node))._transname = a.yyv[a.yysp-0-1].yyTSourceToken;
                    a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-1-1].yyTSourceToken);
                    break;
                case 1058: 
                    a.yyval = a.yyv[a.yysp-0-1];
                    break;
            }
        }
        
        /// <summary>
        /// Holds the optional-name and named-constraint rules (1059 to 1063) and the ctNotnull
        /// column constraint (1064).
        /// </summary>
        private static void dou([System.Runtime.InteropServices.In] TLzParserMssqlSql Self, [System.Runtime.InteropServices.In] ref du a, int yyruleno) {
            switch (yyruleno) {
                case 1059: 
                    a.yyval = a.yyv[a.yysp-0-1];
                    break;
                case 1060: 
                    // The empty alternative sets only the token member to null and leaves the
                    // other members of a.yyval untouched. Consumers of this symbol must therefore
                    // read yyTSourceToken and handle null.
                    a.yyval.yyTSourceToken = null;
                    break;
                case 1061: 
                    ((TLzConstraint)(a.yyv[a.yysp-0-1].yyTLz_Node)).ConstraintName = a.yyv[a.yysp-1-1].yyTSourceToken.SourceCode;
                    a.yyval.yyTLz_Node = a.yyv[a.yysp-0-1].yyTLz_Node;
                    ((TLzConstraint)(a.yyval.yyTLz_Node))._keyword = a.yyv[a.yysp-2-1].yyTSourceToken;
                    ((TLzConstraint)(a.yyval.yyTLz_Node))._name = a.yyv[a.yysp-1-1].yyTSourceToken;
                    break;
                case 1062: 
                    a.yyval = a.yyv[a.yysp-0-1];
                    break;
                case 1063: 
                    a.yyval = a.yyv[a.yysp-0-1];
                    break;
                case 1064: 
                    // Column constraints here set ConstraintLevel to clColumn and ConstraintType
                    // according to the rule. In this rule, offsets 1 and 0 are kept as _stNot and
                    // _stNull.
                    a.yyval.yyTLz_Node = Self.yaccmakenode(TLzConstraint.Meta.Instance, true);
                    ((TLzConstraint)(a.yyval.yyTLz_Node)).ConstraintLevel = TLzConstraintLevel.clColumn;
                    ((TLzConstraint)(a.yyval.yyTLz_Node)).ConstraintType = TLzConstraintType.ctNotnull;
                    ((TLzConstraint)(a.yyval.yyTLz_Node))._stNot = a.yyv[a.yysp-1-1].yyTSourceToken;
                    ((TLzConstraint)(a.yyval.yyTLz_Node))._stNull = a.yyv[a.yysp-0-1].yyTSourceToken;
                    break;
            }
        }
        
        /// <summary>
        /// Holds the ctNull constraint (1065) and two ctUnique forms (1066, 1067) that differ only
        /// by a trailing node kept as _opt_onfilegroup.
        /// </summary>
        private static void dov([System.Runtime.InteropServices.In] TLzParserMssqlSql Self, [System.Runtime.InteropServices.In] ref du a, int yyruleno) {
            switch (yyruleno) {
                case 1065: 
                    a.yyval.yyTLz_Node = Self.yaccmakenode(TLzConstraint.Meta.Instance, true);
                    ((TLzConstraint)(a.yyval.yyTLz_Node)).ConstraintLevel = TLzConstraintLevel.clColumn;
                    ((TLzConstraint)(a.yyval.yyTLz_Node)).ConstraintType = TLzConstraintType.ctNull;
                    ((TLzConstraint)(a.yyval.yyTLz_Node))._stNull = a.yyv[a.yysp-0-1].yyTSourceToken;
                    break;
                case 1066: 
                    a.yyval.yyTLz_Node = Self.yaccmakenode(TLzConstraint.Meta.Instance, true);
                    ((TLzConstraint)(a.yyval.yyTLz_Node)).ConstraintLevel = TLzConstraintLevel.clColumn;
                    ((TLzConstraint)(a.yyval.yyTLz_Node)).ConstraintType = TLzConstraintType.ctUnique;
                    ((TLzConstraint)(a.yyval.yyTLz_Node))._stUnique = a.yyv[a.yysp-1-1].yyTSourceToken;
                    ((TLzConstraint)(a.yyval.yyTLz_Node))._stCluster = a.yyv[a.yysp-0-1].yyTSourceToken;
                    ((TLzConstraint)(a.yyval.yyTLz_Node))._opt_onfilegroup = null;
                    break;
                case 1067: 
                    a.yyval.yyTLz_Node = Self.yaccmakenode(TLzConstraint.Meta.Instance, true);
                    ((TLzConstraint)(a.yyval.yyTLz_Node)).ConstraintLevel = TLzConstraintLevel.clColumn;
                    ((TLzConstraint)(a.yyval.yyTLz_Node)).ConstraintType = TLzConstraintType.ctUnique;
                    ((TLzConstraint)(a.yyval.yyTLz_Node))._stUnique = a.yyv[a.yysp-2-1].yyTSourceToken;
                    ((TLzConstraint)(a.yyval.yyTLz_Node))._stCluster = a.yyv[a.yysp-1-1].yyTSourceToken;
                    ((TLzConstraint)(a.yyval.yyTLz_Node))._opt_onfilegroup = a.yyv[a.yysp-0-1].yyTLz_Node;
                    break;
            }
        }

    }
}
