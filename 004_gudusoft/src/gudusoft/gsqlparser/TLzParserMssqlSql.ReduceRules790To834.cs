/*
 * Reduce actions for grammar rules 790 through 834 of the SQL Server parser, split across static
 * methods that each switch on the rule number and return without writing anything for a number
 * they do not list. Each action reads the symbols of the matched rule from a.yyv, counting back
 * from a.yysp: slot yysp-1 holds the rule's last symbol, yysp-2 the one before it, and so on. The
 * result goes into a.yyval. The actions build join expressions, join qualifiers, alias clauses,
 * token and node lists, and BULK INSERT statements with their options, creating nodes through
 * yaccmakenode and lists through yaccmakeList1 or yacclappend. Several rules return a
 * TLz_DummyNode whose int1, token and node1 fields pass a choice and its tokens up to the rule
 * that uses it, and many alias rules also set the alias token's DBObjType to ttObjAlias.
 */
namespace gudusoft.gsqlparser {
    using Microsoft.CSharp;
    using System.Runtime.InteropServices;

    internal partial class TLzParserMssqlSql : TLzCustomParser {
        /// <summary>
        /// Handles rules 790 to 792; any other rule number leaves a.yyval as it was.
        /// </summary>
        private static void dmc([In] TLzParserMssqlSql Self, [In] ref du a, int yyruleno) {
            switch (yyruleno) {
                case 790:
                    // Four-symbol join typed JOIN_CROSSAPPLY: left operand at yysp-4, two keyword
                    // tokens at yysp-3 and yysp-2, right operand at yysp-1. The operands go into
                    // larg and rarg, and only the two keywords go into RawTokens.
                    a.yyval.yyTLz_Node = ((TLzCustomParser)Self).yaccmakenode(TLz_JoinExpr.MetaClass.Instance, true);
                    (a.yyval.yyTLz_Node as TLz_JoinExpr).jointype = TJoinType.JOIN_CROSSAPPLY;
                    (a.yyval.yyTLz_Node as TLz_JoinExpr).larg = a.yyv[((int)a.yysp - 3) - 1].yyTLz_Node;
                    (a.yyval.yyTLz_Node as TLz_JoinExpr).rarg = a.yyv[((int)a.yysp - 0) - 1].yyTLz_Node;
                    // The two middle tokens are added in source order, the left one first.
                    a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[((int)a.yysp - 2) - 1].yyTSourceToken);
                    a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[((int)a.yysp - 1) - 1].yyTSourceToken);
                    return;
                case 791:
                    // Same shape and slots as rule 790; only jointype differs, here
                    // JOIN_OUTERAPPLY.
                    a.yyval.yyTLz_Node = ((TLzCustomParser)Self).yaccmakenode(TLz_JoinExpr.MetaClass.Instance, true);
                    (a.yyval.yyTLz_Node as TLz_JoinExpr).jointype = TJoinType.JOIN_OUTERAPPLY;
                    (a.yyval.yyTLz_Node as TLz_JoinExpr).larg = a.yyv[((int)a.yysp - 3) - 1].yyTLz_Node;
                    (a.yyval.yyTLz_Node as TLz_JoinExpr).rarg = a.yyv[((int)a.yysp - 0) - 1].yyTLz_Node;
                    a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[((int)a.yysp - 2) - 1].yyTSourceToken);
                    a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[((int)a.yysp - 1) - 1].yyTSourceToken);
                    return;
                case 792:
                    // Two-symbol rule: a token at yysp-2 and, at yysp-1, a TLz_DummyNode child
                    // whose int1 chooses the code stored on the new node.
                    a.yyval.yyTLz_DummyNode = ((TLzCustomParser)Self).yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode;
                    // A child int1 of 0 gives 3 and any other value gives 6, so a child built by
                    // rule 800 (int1 1) yields 6 and one built by rule 801 (int1 0) yields 3.
                    if (a.yyv[((int)a.yysp - 0) - 1].yyTLz_DummyNode.int1 == 0) {
                        a.yyval.yyTLz_DummyNode.int1 = 3;
                    }
                    else {
                        a.yyval.yyTLz_DummyNode.int1 = 6;
                    }
                    a.yyval.yyTLz_DummyNode.token1 = a.yyv[((int)a.yysp - 1) - 1].yyTSourceToken;
                    // token2 takes the child's token1, so the new node carries both tokens without
                    // keeping a reference to the child node.
                    a.yyval.yyTLz_DummyNode.token2 = a.yyv[((int)a.yysp - 0) - 1].yyTLz_DummyNode.token1;
                    return;
            }
        }

        /// <summary>
        /// Handles rules 793 to 796.
        /// </summary>
        private static void dmd([In] TLzParserMssqlSql Self, [In] ref du a, int yyruleno) {
            switch (yyruleno) {
                case 793:
                    // Same as rule 792, but a child int1 of 0 maps to 4 and any other value to 7.
                    a.yyval.yyTLz_DummyNode = ((TLzCustomParser)Self).yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode;
                    if (a.yyv[((int)a.yysp - 0) - 1].yyTLz_DummyNode.int1 == 0) {
                        a.yyval.yyTLz_DummyNode.int1 = 4;
                    }
                    else {
                        a.yyval.yyTLz_DummyNode.int1 = 7;
                    }
                    a.yyval.yyTLz_DummyNode.token1 = a.yyv[((int)a.yysp - 1) - 1].yyTSourceToken;
                    a.yyval.yyTLz_DummyNode.token2 = a.yyv[((int)a.yysp - 0) - 1].yyTLz_DummyNode.token1;
                    return;
                case 794:
                    // Same again with the pair 5 and 8. Rules 792 to 794 together give codes 3, 4
                    // and 5 when the child's int1 is 0, and 6, 7 and 8 otherwise.
                    a.yyval.yyTLz_DummyNode = ((TLzCustomParser)Self).yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode;
                    if (a.yyv[((int)a.yysp - 0) - 1].yyTLz_DummyNode.int1 == 0) {
                        a.yyval.yyTLz_DummyNode.int1 = 5;
                    }
                    else {
                        a.yyval.yyTLz_DummyNode.int1 = 8;
                    }
                    a.yyval.yyTLz_DummyNode.token1 = a.yyv[((int)a.yysp - 1) - 1].yyTSourceToken;
                    a.yyval.yyTLz_DummyNode.token2 = a.yyv[((int)a.yysp - 0) - 1].yyTLz_DummyNode.token1;
                    return;
                case 795:
                    // Single-token rule with the fixed code 9, outside the 3 to 8 range of rules
                    // 792 to 794; token2 is not assigned here.
                    a.yyval.yyTLz_DummyNode = ((TLzCustomParser)Self).yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode;
                    a.yyval.yyTLz_DummyNode.int1 = 9;
                    a.yyval.yyTLz_DummyNode.token1 = a.yyv[((int)a.yysp - 0) - 1].yyTSourceToken;
                    return;
                case 796:
                    // Pass-through: the whole stack entry of the single symbol is copied, so
                    // whichever member it held (node, list or token) becomes the result.
                    a.yyval = a.yyv[((int)a.yysp - 0) - 1];
                    return;
            }
        }

        /// <summary>
        /// Handles rules 797 to 802.
        /// </summary>
        private static void dme([In] TLzParserMssqlSql Self, [In] ref du a, int yyruleno) {
            switch (yyruleno) {
                case 797:
                    // Rules 797 to 799 are pass-throughs like rule 796.
                    a.yyval = a.yyv[((int)a.yysp - 0) - 1];
                    return;
                case 798:
                    a.yyval = a.yyv[((int)a.yysp - 0) - 1];
                    return;
                case 799:
                    a.yyval = a.yyv[((int)a.yysp - 0) - 1];
                    return;
                case 800:
                    // Present form of an optional token: int1 1 records that token1 was supplied.
                    a.yyval.yyTLz_DummyNode = ((TLzCustomParser)Self).yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode;
                    a.yyval.yyTLz_DummyNode.int1 = 1;
                    a.yyval.yyTLz_DummyNode.token1 = a.yyv[((int)a.yysp - 0) - 1].yyTSourceToken;
                    return;
                case 801:
                    // Empty form of the same choice: int1 0 and no token. This is the value that
                    // rules 792 to 794 compare the child's int1 against.
                    a.yyval.yyTLz_DummyNode = ((TLzCustomParser)Self).yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode;
                    a.yyval.yyTLz_DummyNode.int1 = 0;
                    return;
                case 802:
                    // Join qualifier with joinqualtype 1 and a name list at yysp-2. The tokens
                    // around that list, at yysp-4, yysp-3 and yysp-1, go into RawTokens in source
                    // order; the list itself goes into namelist.
                    a.yyval.yyTLz_Node = ((TLzCustomParser)Self).yaccmakenode(TLz_JoinQual.MetaClass.Instance, true);
                    (a.yyval.yyTLz_Node as TLz_JoinQual).namelist = a.yyv[((int)a.yysp - 1) - 1].yyTLz_list;
                    (a.yyval.yyTLz_Node as TLz_JoinQual).joinqualtype = 1;
                    a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[((int)a.yysp - 3) - 1].yyTSourceToken);
                    a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[((int)a.yysp - 2) - 1].yyTSourceToken);
                    a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[((int)a.yysp - 0) - 1].yyTSourceToken);
                    return;
            }
        }

        /// <summary>
        /// Handles rules 803 to 806.
        /// </summary>
        private static void dmf([In] TLzParserMssqlSql Self, [In] ref du a, int yyruleno) {
            switch (yyruleno) {
                case 803:
                    // Join qualifier with joinqualtype 2: one keyword token at yysp-2, kept in
                    // RawTokens, then an expression node stored in expr. namelist is not assigned
                    // here.
                    a.yyval.yyTLz_Node = ((TLzCustomParser)Self).yaccmakenode(TLz_JoinQual.MetaClass.Instance, true);
                    (a.yyval.yyTLz_Node as TLz_JoinQual).expr = a.yyv[((int)a.yysp - 0) - 1].yyTLz_Node;
                    (a.yyval.yyTLz_Node as TLz_JoinQual).joinqualtype = 2;
                    a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[((int)a.yysp - 1) - 1].yyTSourceToken);
                    return;
                case 804:
                    // Pass-through, as in rule 796.
                    a.yyval = a.yyv[((int)a.yysp - 0) - 1];
                    return;
                case 805:
                    // Five-symbol alias with AS: the AS token, an alias list, a left parenthesis,
                    // a column list and a right parenthesis. The alias is a list stored in _alias,
                    // not a single token, so no token is tagged ttObjAlias here.
                    a.yyval.yyTLz_Node = ((TLzCustomParser)Self).yaccmakenode(TLz_AliasClause.AliasClauseMetaClass.ClassInstance, true);
                    (a.yyval.yyTLz_Node as TLz_AliasClause)._alias = a.yyv[((int)a.yysp - 3) - 1].yyTLz_list;
                    (a.yyval.yyTLz_Node as TLz_AliasClause)._withas = true;
                    (a.yyval.yyTLz_Node as TLz_AliasClause)._stAs = a.yyv[((int)a.yysp - 4) - 1].yyTSourceToken;
                    (a.yyval.yyTLz_Node as TLz_AliasClause)._stLparen = a.yyv[((int)a.yysp - 2) - 1].yyTSourceToken;
                    (a.yyval.yyTLz_Node as TLz_AliasClause)._lstAliasColumns = a.yyv[((int)a.yysp - 1) - 1].yyTLz_list;
                    (a.yyval.yyTLz_Node as TLz_AliasClause)._stRParen = a.yyv[((int)a.yysp - 0) - 1].yyTSourceToken;
                    return;
                case 806:
                    // Four-symbol alias without AS. The single alias token at yysp-4 is stored and
                    // tagged ttObjAlias, then the parenthesized column list follows.
                    a.yyval.yyTLz_Node = ((TLzCustomParser)Self).yaccmakenode(TLz_AliasClause.AliasClauseMetaClass.ClassInstance, true);
                    (a.yyval.yyTLz_Node as TLz_AliasClause)._aliastoken = a.yyv[((int)a.yysp - 3) - 1].yyTSourceToken;
                    a.yyv[((int)a.yysp - 3) - 1].yyTSourceToken.DBObjType = TDBObjType.ttObjAlias;
                    (a.yyval.yyTLz_Node as TLz_AliasClause)._withas = false;
                    (a.yyval.yyTLz_Node as TLz_AliasClause)._stLparen = a.yyv[((int)a.yysp - 2) - 1].yyTSourceToken;
                    (a.yyval.yyTLz_Node as TLz_AliasClause)._lstAliasColumns = a.yyv[((int)a.yysp - 1) - 1].yyTLz_list;
                    (a.yyval.yyTLz_Node as TLz_AliasClause)._stRParen = a.yyv[((int)a.yysp - 0) - 1].yyTSourceToken;
                    return;
            }
        }

        /// <summary>
        /// Handles rules 807 to 809.
        /// </summary>
        private static void dmg([In] TLzParserMssqlSql Self, [In] ref du a, int yyruleno) {
            switch (yyruleno) {
                case 807:
                    // Six-symbol alias: alias token, left parenthesis, a token kept in _stIndex,
                    // an index list, and a right parenthesis. _lstAliasColumns is set to null
                    // because the parentheses hold the index list instead.
                    a.yyval.yyTLz_Node = ((TLzCustomParser)Self).yaccmakenode(TLz_AliasClause.AliasClauseMetaClass.ClassInstance, true);
                    (a.yyval.yyTLz_Node as TLz_AliasClause)._aliastoken = a.yyv[((int)a.yysp - 4) - 1].yyTSourceToken;
                    a.yyv[((int)a.yysp - 4) - 1].yyTSourceToken.DBObjType = TDBObjType.ttObjAlias;
                    (a.yyval.yyTLz_Node as TLz_AliasClause)._withas = false;
                    (a.yyval.yyTLz_Node as TLz_AliasClause)._stLparen = a.yyv[((int)a.yysp - 3) - 1].yyTSourceToken;
                    (a.yyval.yyTLz_Node as TLz_AliasClause)._lstAliasColumns = null;
                    (a.yyval.yyTLz_Node as TLz_AliasClause)._stIndex = a.yyv[((int)a.yysp - 2) - 1].yyTSourceToken;
                    (a.yyval.yyTLz_Node as TLz_AliasClause)._lstIndexList = a.yyv[((int)a.yysp - 1) - 1].yyTLz_list;
                    (a.yyval.yyTLz_Node as TLz_AliasClause)._stRParen = a.yyv[((int)a.yysp - 0) - 1].yyTSourceToken;
                    return;
                case 808:
                    // AS followed by a single alias token: the token is stored, tagged ttObjAlias
                    // and marked with _withas true.
                    a.yyval.yyTLz_Node = ((TLzCustomParser)Self).yaccmakenode(TLz_AliasClause.AliasClauseMetaClass.ClassInstance, true);
                    (a.yyval.yyTLz_Node as TLz_AliasClause)._aliastoken = a.yyv[((int)a.yysp - 0) - 1].yyTSourceToken;
                    a.yyv[((int)a.yysp - 0) - 1].yyTSourceToken.DBObjType = TDBObjType.ttObjAlias;
                    (a.yyval.yyTLz_Node as TLz_AliasClause)._withas = true;
                    (a.yyval.yyTLz_Node as TLz_AliasClause)._stAs = a.yyv[((int)a.yysp - 1) - 1].yyTSourceToken;
                    return;
                case 809:
                    // Bare alias token without AS: it is tagged ttObjAlias and stored with _withas
                    // false, and _stAs is not assigned.
                    a.yyval.yyTLz_Node = ((TLzCustomParser)Self).yaccmakenode(TLz_AliasClause.AliasClauseMetaClass.ClassInstance, true);
                    a.yyv[((int)a.yysp - 0) - 1].yyTSourceToken.DBObjType = TDBObjType.ttObjAlias;
                    (a.yyval.yyTLz_Node as TLz_AliasClause)._aliastoken = a.yyv[((int)a.yysp - 0) - 1].yyTSourceToken;
                    (a.yyval.yyTLz_Node as TLz_AliasClause)._withas = false;
                    return;
            }
        }

        /// <summary>
        /// Handles rules 810 to 813.
        /// </summary>
        private static void dmh([In] TLzParserMssqlSql Self, [In] ref du a, int yyruleno) {
            switch (yyruleno) {
                case 810:
                    // Same assignments as rule 809.
                    a.yyval.yyTLz_Node = ((TLzCustomParser)Self).yaccmakenode(TLz_AliasClause.AliasClauseMetaClass.ClassInstance, true);
                    a.yyv[((int)a.yysp - 0) - 1].yyTSourceToken.DBObjType = TDBObjType.ttObjAlias;
                    (a.yyval.yyTLz_Node as TLz_AliasClause)._aliastoken = a.yyv[((int)a.yysp - 0) - 1].yyTSourceToken;
                    (a.yyval.yyTLz_Node as TLz_AliasClause)._withas = false;
                    return;
                case 811:
                    // Rules 811 and 812 repeat rule 808: AS at yysp-2 and the alias token at
                    // yysp-1.
                    a.yyval.yyTLz_Node = ((TLzCustomParser)Self).yaccmakenode(TLz_AliasClause.AliasClauseMetaClass.ClassInstance, true);
                    (a.yyval.yyTLz_Node as TLz_AliasClause)._aliastoken = a.yyv[((int)a.yysp - 0) - 1].yyTSourceToken;
                    a.yyv[((int)a.yysp - 0) - 1].yyTSourceToken.DBObjType = TDBObjType.ttObjAlias;
                    (a.yyval.yyTLz_Node as TLz_AliasClause)._withas = true;
                    (a.yyval.yyTLz_Node as TLz_AliasClause)._stAs = a.yyv[((int)a.yysp - 1) - 1].yyTSourceToken;
                    return;
                case 812:
                    a.yyval.yyTLz_Node = ((TLzCustomParser)Self).yaccmakenode(TLz_AliasClause.AliasClauseMetaClass.ClassInstance, true);
                    (a.yyval.yyTLz_Node as TLz_AliasClause)._aliastoken = a.yyv[((int)a.yysp - 0) - 1].yyTSourceToken;
                    a.yyv[((int)a.yysp - 0) - 1].yyTSourceToken.DBObjType = TDBObjType.ttObjAlias;
                    (a.yyval.yyTLz_Node as TLz_AliasClause)._withas = true;
                    (a.yyval.yyTLz_Node as TLz_AliasClause)._stAs = a.yyv[((int)a.yysp - 1) - 1].yyTSourceToken;
                    return;
                case 813:
                    // AS followed by an alias list: the list goes into _alias and no token is
                    // tagged ttObjAlias.
                    a.yyval.yyTLz_Node = ((TLzCustomParser)Self).yaccmakenode(TLz_AliasClause.AliasClauseMetaClass.ClassInstance, true);
                    (a.yyval.yyTLz_Node as TLz_AliasClause)._alias = a.yyv[((int)a.yysp - 0) - 1].yyTLz_list;
                    (a.yyval.yyTLz_Node as TLz_AliasClause)._withas = true;
                    (a.yyval.yyTLz_Node as TLz_AliasClause)._stAs = a.yyv[((int)a.yysp - 1) - 1].yyTSourceToken;
                    return;
            }
        }

        /// <summary>
        /// Handles rules 814 to 817, each of which repeats one of the alias shapes above.
        /// </summary>
        private static void dmi([In] TLzParserMssqlSql Self, [In] ref du a, int yyruleno) {
            switch (yyruleno) {
                case 814:
                    // Same assignments as rule 809. In rules 814 to 816 the tag and the field
                    // stores come in a different order, but each writes different data.
                    a.yyval.yyTLz_Node = ((TLzCustomParser)Self).yaccmakenode(TLz_AliasClause.AliasClauseMetaClass.ClassInstance, true);
                    (a.yyval.yyTLz_Node as TLz_AliasClause)._aliastoken = a.yyv[((int)a.yysp - 0) - 1].yyTSourceToken;
                    a.yyv[((int)a.yysp - 0) - 1].yyTSourceToken.DBObjType = TDBObjType.ttObjAlias;
                    (a.yyval.yyTLz_Node as TLz_AliasClause)._withas = false;
                    return;
                case 815:
                    // Same assignments as rule 808.
                    a.yyval.yyTLz_Node = ((TLzCustomParser)Self).yaccmakenode(TLz_AliasClause.AliasClauseMetaClass.ClassInstance, true);
                    (a.yyval.yyTLz_Node as TLz_AliasClause)._aliastoken = a.yyv[((int)a.yysp - 0) - 1].yyTSourceToken;
                    (a.yyval.yyTLz_Node as TLz_AliasClause)._withas = true;
                    a.yyv[((int)a.yysp - 0) - 1].yyTSourceToken.DBObjType = TDBObjType.ttObjAlias;
                    (a.yyval.yyTLz_Node as TLz_AliasClause)._stAs = a.yyv[((int)a.yysp - 1) - 1].yyTSourceToken;
                    return;
                case 816:
                    // Same assignments as rule 809.
                    a.yyval.yyTLz_Node = ((TLzCustomParser)Self).yaccmakenode(TLz_AliasClause.AliasClauseMetaClass.ClassInstance, true);
                    (a.yyval.yyTLz_Node as TLz_AliasClause)._aliastoken = a.yyv[((int)a.yysp - 0) - 1].yyTSourceToken;
                    (a.yyval.yyTLz_Node as TLz_AliasClause)._withas = false;
                    a.yyv[((int)a.yysp - 0) - 1].yyTSourceToken.DBObjType = TDBObjType.ttObjAlias;
                    return;
                case 817:
                    // Same assignments as rule 813.
                    a.yyval.yyTLz_Node = ((TLzCustomParser)Self).yaccmakenode(TLz_AliasClause.AliasClauseMetaClass.ClassInstance, true);
                    (a.yyval.yyTLz_Node as TLz_AliasClause)._alias = a.yyv[((int)a.yysp - 0) - 1].yyTLz_list;
                    (a.yyval.yyTLz_Node as TLz_AliasClause)._withas = true;
                    (a.yyval.yyTLz_Node as TLz_AliasClause)._stAs = a.yyv[((int)a.yysp - 1) - 1].yyTSourceToken;
                    return;
            }
        }

        /// <summary>
        /// Handles rules 818 to 822.
        /// </summary>
        private static void dmj([In] TLzParserMssqlSql Self, [In] ref du a, int yyruleno) {
            switch (yyruleno) {
                case 818:
                    // Alias list without AS: only _alias and _withas are set, and no token is
                    // tagged.
                    a.yyval.yyTLz_Node = ((TLzCustomParser)Self).yaccmakenode(TLz_AliasClause.AliasClauseMetaClass.ClassInstance, true);
                    (a.yyval.yyTLz_Node as TLz_AliasClause)._alias = a.yyv[((int)a.yysp - 0) - 1].yyTLz_list;
                    (a.yyval.yyTLz_Node as TLz_AliasClause)._withas = false;
                    return;
                case 819:
                    // Same assignments as rule 808.
                    a.yyval.yyTLz_Node = ((TLzCustomParser)Self).yaccmakenode(TLz_AliasClause.AliasClauseMetaClass.ClassInstance, true);
                    (a.yyval.yyTLz_Node as TLz_AliasClause)._aliastoken = a.yyv[((int)a.yysp - 0) - 1].yyTSourceToken;
                    (a.yyval.yyTLz_Node as TLz_AliasClause)._withas = true;
                    a.yyv[((int)a.yysp - 0) - 1].yyTSourceToken.DBObjType = TDBObjType.ttObjAlias;
                    (a.yyval.yyTLz_Node as TLz_AliasClause)._stAs = a.yyv[((int)a.yysp - 1) - 1].yyTSourceToken;
                    return;
                case 820:
                    // Same assignments as rule 809.
                    a.yyval.yyTLz_Node = ((TLzCustomParser)Self).yaccmakenode(TLz_AliasClause.AliasClauseMetaClass.ClassInstance, true);
                    (a.yyval.yyTLz_Node as TLz_AliasClause)._aliastoken = a.yyv[((int)a.yysp - 0) - 1].yyTSourceToken;
                    (a.yyval.yyTLz_Node as TLz_AliasClause)._withas = false;
                    a.yyv[((int)a.yysp - 0) - 1].yyTSourceToken.DBObjType = TDBObjType.ttObjAlias;
                    return;
                case 821:
                    // Starts a token list with a single element; rule 822 extends it.
                    a.yyval.yyTLz_list = ((TLzCustomParser)Self).yaccmakeList1(a.yyv[((int)a.yysp - 0) - 1].yyTSourceToken, true);
                    return;
                case 822:
                    // Three symbols: the list so far, a separator token and the new token. For a
                    // list holding x, then separator s and token y, yacclappend returns the list
                    // grown by y, and y.TokenBefore is set to s.
                    a.yyval.yyTLz_list = ((TLzCustomParser)Self).yacclappend(a.yyv[((int)a.yysp - 2) - 1].yyTLz_list, a.yyv[((int)a.yysp - 0) - 1].yyTSourceToken, true);
                    a.yyv[((int)a.yysp - 0) - 1].yyTSourceToken.TokenBefore = a.yyv[((int)a.yysp - 1) - 1].yyTSourceToken;
                    return;
            }
        }

        /// <summary>
        /// Handles rules 823 to 826.
        /// </summary>
        private static void dmk([In] TLzParserMssqlSql Self, [In] ref du a, int yyruleno) {
            switch (yyruleno) {
                case 823:
                    // Wrapper node: the node at yysp-1 goes into node1, and the single token
                    // before it goes into RawTokens.
                    a.yyval.yyTLz_DummyNode = ((TLzCustomParser)Self).yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode;
                    a.yyval.yyTLz_DummyNode.node1 = a.yyv[((int)a.yysp - 0) - 1].yyTLz_Node;
                    a.yyval.yyTLz_DummyNode.RawTokens.Add(a.yyv[((int)a.yysp - 1) - 1].yyTSourceToken);
                    return;
                case 824:
                    // Longer form of rule 823 with three leading tokens, added to RawTokens in
                    // source order while the last symbol goes into node1.
                    a.yyval.yyTLz_DummyNode = ((TLzCustomParser)Self).yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode;
                    a.yyval.yyTLz_DummyNode.node1 = a.yyv[((int)a.yysp - 0) - 1].yyTLz_Node;
                    a.yyval.yyTLz_DummyNode.RawTokens.Add(a.yyv[((int)a.yysp - 3) - 1].yyTSourceToken);
                    a.yyval.yyTLz_DummyNode.RawTokens.Add(a.yyv[((int)a.yysp - 2) - 1].yyTSourceToken);
                    a.yyval.yyTLz_DummyNode.RawTokens.Add(a.yyv[((int)a.yysp - 1) - 1].yyTSourceToken);
                    return;
                case 825:
                    // Empty form: a TLz_DummyNode with node1 null and no raw tokens, unlike rules
                    // 823 and 824, which take node1 from the stack.
                    a.yyval.yyTLz_DummyNode = ((TLzCustomParser)Self).yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode;
                    a.yyval.yyTLz_DummyNode.node1 = null;
                    return;
                case 826:
                    // BULK INSERT without options: five symbols ending with the data-file token at
                    // yysp-1. The table name is converted with as TLz_Attr, and the four
                    // WITH-clause fields are set to null; rule 827 fills them.
                    a.yyval.yyTLz_Node = ((TLzCustomParser)Self).yaccmakenode(_TMssqlBulkInsert.comparerclass.instance, true);
                    (a.yyval.yyTLz_Node as _TMssqlBulkInsert)._kwBulk = a.yyv[((int)a.yysp - 4) - 1].yyTSourceToken;
                    (a.yyval.yyTLz_Node as _TMssqlBulkInsert)._kwInsert = a.yyv[((int)a.yysp - 3) - 1].yyTSourceToken;
                    (a.yyval.yyTLz_Node as _TMssqlBulkInsert)._ndTableName = a.yyv[((int)a.yysp - 2) - 1].yyTLz_Node as TLz_Attr;
                    (a.yyval.yyTLz_Node as _TMssqlBulkInsert)._kwFrom = a.yyv[((int)a.yysp - 1) - 1].yyTSourceToken;
                    (a.yyval.yyTLz_Node as _TMssqlBulkInsert)._kwDatafile = a.yyv[((int)a.yysp - 0) - 1].yyTSourceToken;
                    (a.yyval.yyTLz_Node as _TMssqlBulkInsert)._kwWith = null;
                    (a.yyval.yyTLz_Node as _TMssqlBulkInsert)._Lparen = null;
                    (a.yyval.yyTLz_Node as _TMssqlBulkInsert)._ndOptions = null;
                    (a.yyval.yyTLz_Node as _TMssqlBulkInsert)._Rparen = null;
                    return;
            }
        }

        /// <summary>
        /// Handles rules 827 to 830.
        /// </summary>
        private static void dml([In] TLzParserMssqlSql Self, [In] ref du a, int yyruleno) {
            switch (yyruleno) {
                case 827:
                    // BULK INSERT with a WITH clause: nine symbols. The first five match rule 826
                    // but sit at yysp-9 to yysp-5, followed by WITH, a left parenthesis, an option
                    // list and a right parenthesis.
                    a.yyval.yyTLz_Node = ((TLzCustomParser)Self).yaccmakenode(_TMssqlBulkInsert.comparerclass.instance, true);
                    (a.yyval.yyTLz_Node as _TMssqlBulkInsert)._kwBulk = a.yyv[((int)a.yysp - 8) - 1].yyTSourceToken;
                    (a.yyval.yyTLz_Node as _TMssqlBulkInsert)._kwInsert = a.yyv[((int)a.yysp - 7) - 1].yyTSourceToken;
                    (a.yyval.yyTLz_Node as _TMssqlBulkInsert)._ndTableName = a.yyv[((int)a.yysp - 6) - 1].yyTLz_Node as TLz_Attr;
                    (a.yyval.yyTLz_Node as _TMssqlBulkInsert)._kwFrom = a.yyv[((int)a.yysp - 5) - 1].yyTSourceToken;
                    (a.yyval.yyTLz_Node as _TMssqlBulkInsert)._kwDatafile = a.yyv[((int)a.yysp - 4) - 1].yyTSourceToken;
                    (a.yyval.yyTLz_Node as _TMssqlBulkInsert)._kwWith = a.yyv[((int)a.yysp - 3) - 1].yyTSourceToken;
                    (a.yyval.yyTLz_Node as _TMssqlBulkInsert)._Lparen = a.yyv[((int)a.yysp - 2) - 1].yyTSourceToken;
                    (a.yyval.yyTLz_Node as _TMssqlBulkInsert)._ndOptions = a.yyv[((int)a.yysp - 1) - 1].yyTLz_list;
                    (a.yyval.yyTLz_Node as _TMssqlBulkInsert)._Rparen = a.yyv[((int)a.yysp - 0) - 1].yyTSourceToken;
                    return;
                case 828:
                    // Starts a node list with a single element.
                    a.yyval.yyTLz_list = ((TLzCustomParser)Self).yaccmakeList1(a.yyv[((int)a.yysp - 0) - 1].yyTLz_Node, true);
                    return;
                case 829:
                    // Three symbols: the list, a separator and a node. The separator is stored on
                    // the node's TokenBefore, then the node is appended with yacclappend, whose
                    // result becomes a.yyval's list.
                    a.yyv[((int)a.yysp - 0) - 1].yyTLz_Node.TokenBefore = a.yyv[((int)a.yysp - 1) - 1].yyTSourceToken;
                    a.yyval.yyTLz_list = ((TLzCustomParser)Self).yacclappend(a.yyv[((int)a.yysp - 2) - 1].yyTLz_list, a.yyv[((int)a.yysp - 0) - 1].yyTLz_Node, true);
                    return;
                case 830:
                    // Option of the form name, equals token, value, at yysp-3, yysp-2 and yysp-1.
                    a.yyval.yyTLz_Node = ((TLzCustomParser)Self).yaccmakenode(_TMssqlBulkInsertOption.comparerclass.instance, true);
                    (a.yyval.yyTLz_Node as _TMssqlBulkInsertOption)._kwOptionName = a.yyv[((int)a.yysp - 2) - 1].yyTSourceToken;
                    (a.yyval.yyTLz_Node as _TMssqlBulkInsertOption)._stEqual = a.yyv[((int)a.yysp - 1) - 1].yyTSourceToken;
                    (a.yyval.yyTLz_Node as _TMssqlBulkInsertOption)._kwOptionValue = a.yyv[((int)a.yysp - 0) - 1].yyTSourceToken;
                    return;
            }
        }

        /// <summary>
        /// Handles rules 831 to 834.
        /// </summary>
        private static void dmm([In] TLzParserMssqlSql Self, [In] ref du a, int yyruleno) {
            switch (yyruleno) {
                case 831:
                    // Same assignments as rule 830.
                    a.yyval.yyTLz_Node = ((TLzCustomParser)Self).yaccmakenode(_TMssqlBulkInsertOption.comparerclass.instance, true);
                    (a.yyval.yyTLz_Node as _TMssqlBulkInsertOption)._kwOptionName = a.yyv[((int)a.yysp - 2) - 1].yyTSourceToken;
                    (a.yyval.yyTLz_Node as _TMssqlBulkInsertOption)._stEqual = a.yyv[((int)a.yysp - 1) - 1].yyTSourceToken;
                    (a.yyval.yyTLz_Node as _TMssqlBulkInsertOption)._kwOptionValue = a.yyv[((int)a.yysp - 0) - 1].yyTSourceToken;
                    return;
                case 832:
                    // Option given by name only: _stEqual and _kwOptionValue are set to null,
                    // which sets it apart from the name-equals-value form.
                    a.yyval.yyTLz_Node = ((TLzCustomParser)Self).yaccmakenode(_TMssqlBulkInsertOption.comparerclass.instance, true);
                    (a.yyval.yyTLz_Node as _TMssqlBulkInsertOption)._kwOptionName = a.yyv[((int)a.yysp - 0) - 1].yyTSourceToken;
                    (a.yyval.yyTLz_Node as _TMssqlBulkInsertOption)._stEqual = null;
                    (a.yyval.yyTLz_Node as _TMssqlBulkInsertOption)._kwOptionValue = null;
                    return;
                case 833:
                    // Option with a parenthesized column list: name, left parenthesis, list and
                    // right parenthesis. _stEqual and _kwOptionValue are not assigned here.
                    a.yyval.yyTLz_Node = ((TLzCustomParser)Self).yaccmakenode(_TMssqlBulkInsertOption.comparerclass.instance, true);
                    (a.yyval.yyTLz_Node as _TMssqlBulkInsertOption)._kwOptionName = a.yyv[((int)a.yysp - 3) - 1].yyTSourceToken;
                    (a.yyval.yyTLz_Node as _TMssqlBulkInsertOption)._stLparen = a.yyv[((int)a.yysp - 2) - 1].yyTSourceToken;
                    (a.yyval.yyTLz_Node as _TMssqlBulkInsertOption)._lstColumns = a.yyv[((int)a.yysp - 1) - 1].yyTLz_list;
                    (a.yyval.yyTLz_Node as _TMssqlBulkInsertOption)._stRparen = a.yyv[((int)a.yysp - 0) - 1].yyTSourceToken;
                    return;
                case 834:
                    // Starts a list whose single element is the TLz_DummyNode at the top of the
                    // stack.
                    a.yyval.yyTLz_list = ((TLzCustomParser)Self).yaccmakeList1(a.yyv[((int)a.yysp - 0) - 1].yyTLz_DummyNode, true);
                    return;
            }
        }
    }
}
