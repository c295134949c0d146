/*
 * Reduce actions for a table-driven SQL parser, covering rules 835 to 859. Each method takes the
 * parser, the parse state a and a rule number, and switches on that number. It reads the rule's
 * right-hand values from a.yyv relative to a.yysp and stores the node or list it builds in
 * a.yyval. Offset k in a.yyv[a.yysp - k - 1] counts back from the rule's last symbol, so in a
 * seven-symbol rule k = 6 is the first symbol and k = 0 the last. The rules build separator-linked
 * dummy-node lists, table references with an optional alias, hint list and insert column list,
 * TLzinsert_rest nodes, and the TLz_InsertStmt that copies the fields of a TLzinsert_rest onto
 * itself. Several rules use the parser's temp_node field as scratch for a new table reference or
 * statement wrapper before attaching it.
 */
using System.Runtime.InteropServices;
using gudusoft.gsqlparser;

namespace gudusoft.gsqlparser
{
    internal partial class TLzParserMssqlSql : TLzCustomParser
    {
        /// <summary>
        /// Handles rules 835 to 839. The switch has no default, so any other rule number leaves
        /// a.yyval as it was; the same holds for every method below within its own range.
        /// </summary>
        private static void dmn([System.Runtime.InteropServices.In] TLzParserMssqlSql Self, [System.Runtime.InteropServices.In] ref du a, int yyruleno)
        {
            switch (yyruleno)
            {
                // Appends one more item to a list. Offset 2 is the list built so far, offset 1 is
                // the token between that list and the new item, and offset 0 is the new dummy
                // node. The token is stored on the item as TokenBefore before the append, so for a
                // list a, b the node for b carries the token that sits between them.
                case 835:
                    a.yyv[a.yysp - 0 - 1].yyTLz_DummyNode.TokenBefore = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
                    // The list returned by yacclappend becomes this rule's value in yyTLz_list.
                    a.yyval.yyTLz_list = Self.yacclappend(a.yyv[a.yysp - 2 - 1].yyTLz_list, a.yyv[a.yysp - 0 - 1].yyTLz_DummyNode, true);
                    break;
                // One-token form: only token1 is filled. token2 is set to null explicitly, which
                // is what sets this shape apart from rules 837 and 838, where both slots hold
                // tokens.
                case 836:
                    a.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode;
                    a.yyval.yyTLz_DummyNode.token1 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                    a.yyval.yyTLz_DummyNode.token2 = null;
                    break;
                // Two-token form: the earlier token (offset 1) goes to token1 and the last one
                // (offset 0) goes to token2. Rule 838 has exactly the same body.
                case 837:
                    a.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode;
                    a.yyval.yyTLz_DummyNode.token1 = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
                    a.yyval.yyTLz_DummyNode.token2 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                    break;
                case 838:
                    a.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode;
                    a.yyval.yyTLz_DummyNode.token1 = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
                    a.yyval.yyTLz_DummyNode.token2 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                    break;
                // Seven-symbol insert: offsets 5, 3, 2 and 0 are the top clause, target table,
                // output clause and returning clause. Offset 1 must be a TLzinsert_rest, because
                // each member read after the as cast would throw a NullReferenceException on any
                // other node. The rest node is kept whole in _insert_restnode, and its parts are
                // also copied onto the statement, so both places give the same values; execstmt on
                // the rest node maps to execStmt here.
                case 839:
                    a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_InsertStmt._TLzVtblPtr.Instance, true);
                    (a.yyval.yyTLz_Node as TLz_InsertStmt)._ndTopClause = a.yyv[a.yysp - 5 - 1].yyTLz_Node;
                    (a.yyval.yyTLz_Node as TLz_InsertStmt)._tableref = a.yyv[a.yysp - 3 - 1].yyTLz_Node;
                    (a.yyval.yyTLz_Node as TLz_InsertStmt)._ndOutputClause = a.yyv[a.yysp - 2 - 1].yyTLz_Node;
                    (a.yyval.yyTLz_Node as TLz_InsertStmt)._insert_restnode = a.yyv[a.yysp - 1 - 1].yyTLz_Node as TLzinsert_rest;
                    (a.yyval.yyTLz_Node as TLz_InsertStmt)._lstMultiTarget = (a.yyv[a.yysp - 1 - 1].yyTLz_Node as TLzinsert_rest)._lstMultiTarget;
                    (a.yyval.yyTLz_Node as TLz_InsertStmt).targetList = (a.yyv[a.yysp - 1 - 1].yyTLz_Node as TLzinsert_rest).targetList;
                    (a.yyval.yyTLz_Node as TLz_InsertStmt).columnList = (a.yyv[a.yysp - 1 - 1].yyTLz_Node as TLzinsert_rest).columnList;
                    (a.yyval.yyTLz_Node as TLz_InsertStmt).selectStmt = (a.yyv[a.yysp - 1 - 1].yyTLz_Node as TLzinsert_rest).selectStmt;
                    (a.yyval.yyTLz_Node as TLz_InsertStmt).execStmt = (a.yyv[a.yysp - 1 - 1].yyTLz_Node as TLzinsert_rest).execstmt;
                    (a.yyval.yyTLz_Node as TLz_InsertStmt)._IsMssqlDefaultValues = (a.yyv[a.yysp - 1 - 1].yyTLz_Node as TLzinsert_rest)._IsMssqlDefaultValues;
                    (a.yyval.yyTLz_Node as TLz_InsertStmt).returningClause = a.yyv[a.yysp - 0 - 1].yyTLz_Node;
                    (a.yyval.yyTLz_Node as TLz_InsertStmt).alias = null;
                    // The tokens at offsets 6 and 4 get no field of their own and are kept only in
                    // RawTokens, in source order. WithInto is not assigned in this rule, unlike
                    // rule 840.
                    a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 6 - 1].yyTSourceToken);
                    a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 4 - 1].yyTSourceToken);
                    break;
            }
        }

        /// <summary>
        /// Handles rules 840 and 841.
        /// </summary>
        private static void dmo([System.Runtime.InteropServices.In] TLzParserMssqlSql Self, [System.Runtime.InteropServices.In] ref du a, int yyruleno)
        {
            switch (yyruleno)
            {
                // Rule 839 with one symbol fewer: every offset shifts down by one (top clause 4,
                // table 3, output clause 2, rest 1, returning 0). WithInto is set to false, and
                // only the leading token at offset 5 goes to RawTokens instead of two.
                case 840:
                    a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_InsertStmt._TLzVtblPtr.Instance, true);
                    (a.yyval.yyTLz_Node as TLz_InsertStmt).WithInto = false;
                    (a.yyval.yyTLz_Node as TLz_InsertStmt)._ndTopClause = a.yyv[a.yysp - 4 - 1].yyTLz_Node;
                    (a.yyval.yyTLz_Node as TLz_InsertStmt)._tableref = a.yyv[a.yysp - 3 - 1].yyTLz_Node;
                    (a.yyval.yyTLz_Node as TLz_InsertStmt)._ndOutputClause = a.yyv[a.yysp - 2 - 1].yyTLz_Node;
                    (a.yyval.yyTLz_Node as TLz_InsertStmt)._insert_restnode = a.yyv[a.yysp - 1 - 1].yyTLz_Node as TLzinsert_rest;
                    (a.yyval.yyTLz_Node as TLz_InsertStmt)._lstMultiTarget = (a.yyv[a.yysp - 1 - 1].yyTLz_Node as TLzinsert_rest)._lstMultiTarget;
                    (a.yyval.yyTLz_Node as TLz_InsertStmt).targetList = (a.yyv[a.yysp - 1 - 1].yyTLz_Node as TLzinsert_rest).targetList;
                    (a.yyval.yyTLz_Node as TLz_InsertStmt).columnList = (a.yyv[a.yysp - 1 - 1].yyTLz_Node as TLzinsert_rest).columnList;
                    (a.yyval.yyTLz_Node as TLz_InsertStmt).selectStmt = (a.yyv[a.yysp - 1 - 1].yyTLz_Node as TLzinsert_rest).selectStmt;
                    (a.yyval.yyTLz_Node as TLz_InsertStmt).execStmt = (a.yyv[a.yysp - 1 - 1].yyTLz_Node as TLzinsert_rest).execstmt;
                    (a.yyval.yyTLz_Node as TLz_InsertStmt)._IsMssqlDefaultValues = (a.yyv[a.yysp - 1 - 1].yyTLz_Node as TLzinsert_rest)._IsMssqlDefaultValues;
                    (a.yyval.yyTLz_Node as TLz_InsertStmt).returningClause = a.yyv[a.yysp - 0 - 1].yyTLz_Node;
                    (a.yyval.yyTLz_Node as TLz_InsertStmt).alias = null;
                    a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 5 - 1].yyTSourceToken);
                    break;
                // Insert with no output clause: _ndOutputClause is never assigned, and the target
                // is a bare name at offset 2 that gets wrapped in a new TLz_TableRef. Offset 1
                // must again be a TLzinsert_rest.
                case 841:
                    a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_InsertStmt._TLzVtblPtr.Instance, true);
                    // temp_node is a parser-wide scratch field. It is created first, given its
                    // name, and then attached as _tableref. Its value stays after this reduction
                    // until the next rule that uses it overwrites it.
                    Self.temp_node = Self.yaccmakenode(TLz_TableRef.Meta.Instance, true);
                    (a.yyval.yyTLz_Node as TLz_InsertStmt)._ndTopClause = a.yyv[a.yysp - 4 - 1].yyTLz_Node;
                    (Self.temp_node as TLz_TableRef).name = a.yyv[a.yysp - 2 - 1].yyTLz_Node;
                    (a.yyval.yyTLz_Node as TLz_InsertStmt)._tableref = Self.temp_node;
                    (a.yyval.yyTLz_Node as TLz_InsertStmt)._insert_restnode = a.yyv[a.yysp - 1 - 1].yyTLz_Node as TLzinsert_rest;
                    (a.yyval.yyTLz_Node as TLz_InsertStmt)._lstMultiTarget = (a.yyv[a.yysp - 1 - 1].yyTLz_Node as TLzinsert_rest)._lstMultiTarget;
                    (a.yyval.yyTLz_Node as TLz_InsertStmt).targetList = (a.yyv[a.yysp - 1 - 1].yyTLz_Node as TLzinsert_rest).targetList;
                    (a.yyval.yyTLz_Node as TLz_InsertStmt).columnList = (a.yyv[a.yysp - 1 - 1].yyTLz_Node as TLzinsert_rest).columnList;
                    (a.yyval.yyTLz_Node as TLz_InsertStmt).selectStmt = (a.yyv[a.yysp - 1 - 1].yyTLz_Node as TLzinsert_rest).selectStmt;
                    (a.yyval.yyTLz_Node as TLz_InsertStmt).execStmt = (a.yyv[a.yysp - 1 - 1].yyTLz_Node as TLzinsert_rest).execstmt;
                    (a.yyval.yyTLz_Node as TLz_InsertStmt)._IsMssqlDefaultValues = (a.yyv[a.yysp - 1 - 1].yyTLz_Node as TLzinsert_rest)._IsMssqlDefaultValues;
                    (a.yyval.yyTLz_Node as TLz_InsertStmt).returningClause = a.yyv[a.yysp - 0 - 1].yyTLz_Node;
                    (a.yyval.yyTLz_Node as TLz_InsertStmt).alias = null;
                    // The leading token at offset 5 and the token at offset 3, between the top
                    // clause and the name, are kept only as raw tokens, in source order.
                    a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 5 - 1].yyTSourceToken);
                    a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 3 - 1].yyTSourceToken);
                    break;
            }
        }

        /// <summary>
        /// Handles rules 842 and 843.
        /// </summary>
        private static void dmp([System.Runtime.InteropServices.In] TLzParserMssqlSql Self, [System.Runtime.InteropServices.In] ref du a, int yyruleno)
        {
            switch (yyruleno)
            {
                // Rule 841 without its second unnamed token: WithInto becomes false, and every
                // offset drops by one (top clause 3, name 2, rest 1, returning 0). Only the offset
                // 4 token is recorded.
                case 842:
                    a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_InsertStmt._TLzVtblPtr.Instance, true);
                    (a.yyval.yyTLz_Node as TLz_InsertStmt).WithInto = false;
                    Self.temp_node = Self.yaccmakenode(TLz_TableRef.Meta.Instance, true);
                    (a.yyval.yyTLz_Node as TLz_InsertStmt)._ndTopClause = a.yyv[a.yysp - 3 - 1].yyTLz_Node;
                    (Self.temp_node as TLz_TableRef).name = a.yyv[a.yysp - 2 - 1].yyTLz_Node;
                    (a.yyval.yyTLz_Node as TLz_InsertStmt)._tableref = Self.temp_node;
                    (a.yyval.yyTLz_Node as TLz_InsertStmt)._insert_restnode = a.yyv[a.yysp - 1 - 1].yyTLz_Node as TLzinsert_rest;
                    (a.yyval.yyTLz_Node as TLz_InsertStmt)._lstMultiTarget = (a.yyv[a.yysp - 1 - 1].yyTLz_Node as TLzinsert_rest)._lstMultiTarget;
                    (a.yyval.yyTLz_Node as TLz_InsertStmt).targetList = (a.yyv[a.yysp - 1 - 1].yyTLz_Node as TLzinsert_rest).targetList;
                    (a.yyval.yyTLz_Node as TLz_InsertStmt).columnList = (a.yyv[a.yysp - 1 - 1].yyTLz_Node as TLzinsert_rest).columnList;
                    (a.yyval.yyTLz_Node as TLz_InsertStmt).selectStmt = (a.yyv[a.yysp - 1 - 1].yyTLz_Node as TLzinsert_rest).selectStmt;
                    (a.yyval.yyTLz_Node as TLz_InsertStmt).execStmt = (a.yyv[a.yysp - 1 - 1].yyTLz_Node as TLzinsert_rest).execstmt;
                    (a.yyval.yyTLz_Node as TLz_InsertStmt)._IsMssqlDefaultValues = (a.yyv[a.yysp - 1 - 1].yyTLz_Node as TLzinsert_rest)._IsMssqlDefaultValues;
                    (a.yyval.yyTLz_Node as TLz_InsertStmt).returningClause = a.yyv[a.yysp - 0 - 1].yyTLz_Node;
                    (a.yyval.yyTLz_Node as TLz_InsertStmt).alias = null;
                    a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 4 - 1].yyTSourceToken);
                    break;
                // Rule 841 with an alias at offset 2, giving seven symbols: raw token 6, top
                // clause 5, raw token 4, name 3, alias 2, rest 1, returning 0.
                case 843:
                    a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_InsertStmt._TLzVtblPtr.Instance, true);
                    // The alias is set by reading the table ref back through _tableref, so that
                    // line relies on the _tableref assignment just before it. If the node at
                    // offset 2 is not a TLz_AliasClause, the as cast stores null in _newalias.
                    Self.temp_node = Self.yaccmakenode(TLz_TableRef.Meta.Instance, true);
                    (a.yyval.yyTLz_Node as TLz_InsertStmt)._ndTopClause = a.yyv[a.yysp - 5 - 1].yyTLz_Node;
                    (Self.temp_node as TLz_TableRef).name = a.yyv[a.yysp - 3 - 1].yyTLz_Node;
                    (a.yyval.yyTLz_Node as TLz_InsertStmt)._tableref = Self.temp_node;
                    ((a.yyval.yyTLz_Node as TLz_InsertStmt)._tableref as TLz_TableRef)._newalias = a.yyv[a.yysp - 2 - 1].yyTLz_Node as TLz_AliasClause;
                    (a.yyval.yyTLz_Node as TLz_InsertStmt)._insert_restnode = a.yyv[a.yysp - 1 - 1].yyTLz_Node as TLzinsert_rest;
                    (a.yyval.yyTLz_Node as TLz_InsertStmt)._lstMultiTarget = (a.yyv[a.yysp - 1 - 1].yyTLz_Node as TLzinsert_rest)._lstMultiTarget;
                    (a.yyval.yyTLz_Node as TLz_InsertStmt).targetList = (a.yyv[a.yysp - 1 - 1].yyTLz_Node as TLzinsert_rest).targetList;
                    (a.yyval.yyTLz_Node as TLz_InsertStmt).columnList = (a.yyv[a.yysp - 1 - 1].yyTLz_Node as TLzinsert_rest).columnList;
                    (a.yyval.yyTLz_Node as TLz_InsertStmt).selectStmt = (a.yyv[a.yysp - 1 - 1].yyTLz_Node as TLzinsert_rest).selectStmt;
                    (a.yyval.yyTLz_Node as TLz_InsertStmt).execStmt = (a.yyv[a.yysp - 1 - 1].yyTLz_Node as TLzinsert_rest).execstmt;
                    (a.yyval.yyTLz_Node as TLz_InsertStmt)._IsMssqlDefaultValues = (a.yyv[a.yysp - 1 - 1].yyTLz_Node as TLzinsert_rest)._IsMssqlDefaultValues;
                    (a.yyval.yyTLz_Node as TLz_InsertStmt).returningClause = a.yyv[a.yysp - 0 - 1].yyTLz_Node;
                    (a.yyval.yyTLz_Node as TLz_InsertStmt).alias = null;
                    // Both unnamed tokens are recorded in source order, offset 6 first and then
                    // offset 4.
                    a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 6 - 1].yyTSourceToken);
                    a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 4 - 1].yyTSourceToken);
                    break;
            }
        }

        /// <summary>
        /// Handles rules 844 and 845.
        /// </summary>
        private static void dmq([System.Runtime.InteropServices.In] TLzParserMssqlSql Self, [System.Runtime.InteropServices.In] ref du a, int yyruleno)
        {
            switch (yyruleno)
            {
                // Alias form of rule 842, with six symbols: raw token 5, top clause 4, name 3,
                // alias 2, rest 1, returning 0. WithInto is false. The top clause is set before
                // temp_node is created, and that order is harmless, but the alias line still needs
                // _tableref to be in place.
                case 844:
                    a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_InsertStmt._TLzVtblPtr.Instance, true);
                    (a.yyval.yyTLz_Node as TLz_InsertStmt).WithInto = false;
                    (a.yyval.yyTLz_Node as TLz_InsertStmt)._ndTopClause = a.yyv[a.yysp - 4 - 1].yyTLz_Node;
                    Self.temp_node = Self.yaccmakenode(TLz_TableRef.Meta.Instance, true);
                    (Self.temp_node as TLz_TableRef).name = a.yyv[a.yysp - 3 - 1].yyTLz_Node;
                    (a.yyval.yyTLz_Node as TLz_InsertStmt)._tableref = Self.temp_node;
                    ((a.yyval.yyTLz_Node as TLz_InsertStmt)._tableref as TLz_TableRef)._newalias = a.yyv[a.yysp - 2 - 1].yyTLz_Node as TLz_AliasClause;
                    (a.yyval.yyTLz_Node as TLz_InsertStmt)._insert_restnode = a.yyv[a.yysp - 1 - 1].yyTLz_Node as TLzinsert_rest;
                    (a.yyval.yyTLz_Node as TLz_InsertStmt)._lstMultiTarget = (a.yyv[a.yysp - 1 - 1].yyTLz_Node as TLzinsert_rest)._lstMultiTarget;
                    (a.yyval.yyTLz_Node as TLz_InsertStmt).targetList = (a.yyv[a.yysp - 1 - 1].yyTLz_Node as TLzinsert_rest).targetList;
                    (a.yyval.yyTLz_Node as TLz_InsertStmt).columnList = (a.yyv[a.yysp - 1 - 1].yyTLz_Node as TLzinsert_rest).columnList;
                    (a.yyval.yyTLz_Node as TLz_InsertStmt).selectStmt = (a.yyv[a.yysp - 1 - 1].yyTLz_Node as TLzinsert_rest).selectStmt;
                    (a.yyval.yyTLz_Node as TLz_InsertStmt).execStmt = (a.yyv[a.yysp - 1 - 1].yyTLz_Node as TLzinsert_rest).execstmt;
                    (a.yyval.yyTLz_Node as TLz_InsertStmt)._IsMssqlDefaultValues = (a.yyv[a.yysp - 1 - 1].yyTLz_Node as TLzinsert_rest)._IsMssqlDefaultValues;
                    (a.yyval.yyTLz_Node as TLz_InsertStmt).returningClause = a.yyv[a.yysp - 0 - 1].yyTLz_Node;
                    (a.yyval.yyTLz_Node as TLz_InsertStmt).alias = null;
                    a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 5 - 1].yyTSourceToken);
                    break;
                // Builds a table reference from a single dummy node, taking the name from node1
                // and an optional alias from node2.
                case 845:
                    a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_TableRef.Meta.Instance, true);
                    (a.yyval.yyTLz_Node as TLz_TableRef).name = a.yyv[a.yysp - 0 - 1].yyTLz_DummyNode.node1;
                    // _newalias is only written when node2 is non-null; otherwise it keeps
                    // whatever yaccmakenode gave the new node. A non-null node2 of another type
                    // still becomes null through the as cast.
                    if (a.yyv[a.yysp - 0 - 1].yyTLz_DummyNode.node2 != null)
                    {
                        (a.yyval.yyTLz_Node as TLz_TableRef)._newalias = a.yyv[a.yysp - 0 - 1].yyTLz_DummyNode.node2 as TLz_AliasClause;
                    }
                    break;
            }
        }

        /// <summary>
        /// Handles rules 846 to 848. Each reads the name and optional alias from a dummy node the
        /// same way rule 845 does, and adds tokens around an insert column list.
        /// </summary>
        private static void dmr([System.Runtime.InteropServices.In] TLzParserMssqlSql Self, [System.Runtime.InteropServices.In] ref du a, int yyruleno)
        {
            switch (yyruleno)
            {
                // Three symbols: dummy node 2, then two adjacent tokens 1 and 0 with nothing
                // between them, so _lstInsertColumns is null. _haswith and _IsFunction are set
                // false explicitly.
                case 846:
                    a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_TableRef.Meta.Instance, true);
                    (a.yyval.yyTLz_Node as TLz_TableRef).name = a.yyv[a.yysp - 2 - 1].yyTLz_DummyNode.node1;
                    if (a.yyv[a.yysp - 2 - 1].yyTLz_DummyNode.node2 != null)
                    {
                        (a.yyval.yyTLz_Node as TLz_TableRef)._newalias = a.yyv[a.yysp - 2 - 1].yyTLz_DummyNode.node2 as TLz_AliasClause;
                    }
                    (a.yyval.yyTLz_Node as TLz_TableRef)._stInsertLparen = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
                    (a.yyval.yyTLz_Node as TLz_TableRef)._stInsertRparen = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                    (a.yyval.yyTLz_Node as TLz_TableRef)._lstInsertColumns = null;
                    (a.yyval.yyTLz_Node as TLz_TableRef)._haswith = false;
                    (a.yyval.yyTLz_Node as TLz_TableRef)._IsFunction = false;
                    break;
                // Four symbols: dummy node 3, opening token 2, column list 1, closing token 0. The
                // list goes to _lstInsertColumns, and the two surrounding tokens go to
                // _stInsertLparen and _stInsertRparen.
                case 847:
                    a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_TableRef.Meta.Instance, true);
                    (a.yyval.yyTLz_Node as TLz_TableRef).name = a.yyv[a.yysp - 3 - 1].yyTLz_DummyNode.node1;
                    if (a.yyv[a.yysp - 3 - 1].yyTLz_DummyNode.node2 != null)
                    {
                        (a.yyval.yyTLz_Node as TLz_TableRef)._newalias = a.yyv[a.yysp - 3 - 1].yyTLz_DummyNode.node2 as TLz_AliasClause;
                    }
                    (a.yyval.yyTLz_Node as TLz_TableRef)._lstInsertColumns = a.yyv[a.yysp - 1 - 1].yyTLz_list;
                    (a.yyval.yyTLz_Node as TLz_TableRef)._haswith = false;
                    (a.yyval.yyTLz_Node as TLz_TableRef)._IsFunction = false;
                    (a.yyval.yyTLz_Node as TLz_TableRef)._stInsertLparen = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
                    (a.yyval.yyTLz_Node as TLz_TableRef)._stInsertRparen = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                    break;
                // Seven symbols with a hint list: dummy node 6, raw tokens 5 and 4, hints 3 in
                // mshintlist, raw token 2, then two adjacent tokens 1 and 0 with no columns
                // between them. _haswith is true and, unlike in rules 846 and 847, _IsFunction is
                // not assigned.
                case 848:
                    a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_TableRef.Meta.Instance, true);
                    (a.yyval.yyTLz_Node as TLz_TableRef).name = a.yyv[a.yysp - 6 - 1].yyTLz_DummyNode.node1;
                    if (a.yyv[a.yysp - 6 - 1].yyTLz_DummyNode.node2 != null)
                    {
                        (a.yyval.yyTLz_Node as TLz_TableRef)._newalias = a.yyv[a.yysp - 6 - 1].yyTLz_DummyNode.node2 as TLz_AliasClause;
                    }
                    (a.yyval.yyTLz_Node as TLz_TableRef).mshintlist = a.yyv[a.yysp - 3 - 1].yyTLz_list;
                    (a.yyval.yyTLz_Node as TLz_TableRef)._haswith = true;
                    (a.yyval.yyTLz_Node as TLz_TableRef)._lstInsertColumns = null;
                    // Raw tokens are added as offset 4, then offset 2, then offset 5, so RawTokens
                    // here is not in source order, and code that walks it by position sees the
                    // offset 5 token last.
                    a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 4 - 1].yyTSourceToken);
                    a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 2 - 1].yyTSourceToken);
                    a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 5 - 1].yyTSourceToken);
                    (a.yyval.yyTLz_Node as TLz_TableRef)._stInsertLparen = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
                    (a.yyval.yyTLz_Node as TLz_TableRef)._stInsertRparen = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                    break;
            }
        }

        private static void dms([System.Runtime.InteropServices.In] TLzParserMssqlSql Self, [System.Runtime.InteropServices.In] ref du a, int yyruleno)
        {
            switch (yyruleno)
            {
                // Rule 848 with a column list, eight symbols in all: dummy node 7, raw tokens 6
                // and 5, hints 4, raw token 3, opening token 2, columns 1, closing token 0.
                case 849:
                    a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_TableRef.Meta.Instance, true);
                    (a.yyval.yyTLz_Node as TLz_TableRef).name = a.yyv[a.yysp - 7 - 1].yyTLz_DummyNode.node1;
                    if (a.yyv[a.yysp - 7 - 1].yyTLz_DummyNode.node2 != null)
                    {
                        (a.yyval.yyTLz_Node as TLz_TableRef)._newalias = a.yyv[a.yysp - 7 - 1].yyTLz_DummyNode.node2 as TLz_AliasClause;
                    }
                    (a.yyval.yyTLz_Node as TLz_TableRef).mshintlist = a.yyv[a.yysp - 4 - 1].yyTLz_list;
                    (a.yyval.yyTLz_Node as TLz_TableRef)._haswith = true;
                    (a.yyval.yyTLz_Node as TLz_TableRef)._lstInsertColumns = a.yyv[a.yysp - 1 - 1].yyTLz_list;
                    // As in rule 848, raw tokens are added out of source order: offset 5, then
                    // offset 3, then offset 6.
                    a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 5 - 1].yyTSourceToken);
                    a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 3 - 1].yyTSourceToken);
                    a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 6 - 1].yyTSourceToken);
                    (a.yyval.yyTLz_Node as TLz_TableRef)._stInsertLparen = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
                    (a.yyval.yyTLz_Node as TLz_TableRef)._stInsertRparen = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                    break;
                // Rules 850 to 855 repeat two shapes three times. One is a lone name at offset 0
                // with alias cleared; the other is a name at offset 1 followed by an alias at
                // offset 0.
                case 850:
                    a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_TableRef.Meta.Instance, true) as TLz_TableRef;
                    (a.yyval.yyTLz_Node as TLz_TableRef).name = a.yyv[a.yysp - 0 - 1].yyTLz_Node;
                    (a.yyval.yyTLz_Node as TLz_TableRef).alias = null;
                    break;
                // alias is nulled and the alias node goes to _newalias instead. If offset 0 is not
                // a TLz_AliasClause, _newalias becomes null.
                case 851:
                    a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_TableRef.Meta.Instance, true) as TLz_TableRef;
                    (a.yyval.yyTLz_Node as TLz_TableRef).name = a.yyv[a.yysp - 1 - 1].yyTLz_Node;
                    (a.yyval.yyTLz_Node as TLz_TableRef).alias = null;
                    (a.yyval.yyTLz_Node as TLz_TableRef)._newalias = a.yyv[a.yysp - 0 - 1].yyTLz_Node as TLz_AliasClause;
                    break;
            }
        }

        /// <summary>
        /// Handles rules 852 to 855, whose bodies match rules 850 and 851.
        /// </summary>
        private static void dmt([System.Runtime.InteropServices.In] TLzParserMssqlSql Self, [System.Runtime.InteropServices.In] ref du a, int yyruleno)
        {
            switch (yyruleno)
            {
                // Same body as rule 850: name only, alias cleared.
                case 852:
                    a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_TableRef.Meta.Instance, true) as TLz_TableRef;
                    (a.yyval.yyTLz_Node as TLz_TableRef).name = a.yyv[a.yysp - 0 - 1].yyTLz_Node;
                    (a.yyval.yyTLz_Node as TLz_TableRef).alias = null;
                    break;
                // Same body as rule 851: name at offset 1, alias at offset 0.
                case 853:
                    a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_TableRef.Meta.Instance, true) as TLz_TableRef;
                    (a.yyval.yyTLz_Node as TLz_TableRef).name = a.yyv[a.yysp - 1 - 1].yyTLz_Node;
                    (a.yyval.yyTLz_Node as TLz_TableRef).alias = null;
                    (a.yyval.yyTLz_Node as TLz_TableRef)._newalias = a.yyv[a.yysp - 0 - 1].yyTLz_Node as TLz_AliasClause;
                    break;
                // Same body as rule 850.
                case 854:
                    a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_TableRef.Meta.Instance, true) as TLz_TableRef;
                    (a.yyval.yyTLz_Node as TLz_TableRef).name = a.yyv[a.yysp - 0 - 1].yyTLz_Node;
                    (a.yyval.yyTLz_Node as TLz_TableRef).alias = null;
                    break;
                // Same body as rule 851.
                case 855:
                    a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_TableRef.Meta.Instance, true) as TLz_TableRef;
                    (a.yyval.yyTLz_Node as TLz_TableRef).name = a.yyv[a.yysp - 1 - 1].yyTLz_Node;
                    (a.yyval.yyTLz_Node as TLz_TableRef).alias = null;
                    (a.yyval.yyTLz_Node as TLz_TableRef)._newalias = a.yyv[a.yysp - 0 - 1].yyTLz_Node as TLz_AliasClause;
                    break;
            }
        }

        /// <summary>
        /// Handles rules 856 to 859. Each builds a TLzinsert_rest with the same fields that rules
        /// 839 to 844 read and copy onto TLz_InsertStmt.
        /// </summary>
        private static void dmu([System.Runtime.InteropServices.In] TLzParserMssqlSql Self, [System.Runtime.InteropServices.In] ref du a, int yyruleno)
        {
            switch (yyruleno)
            {
                // Two symbols: a token at offset 1, recorded raw, and a list at offset 0, stored
                // in _lstMultiTarget. targetList, columnList and selectStmt are cleared.
                case 856:
                    a.yyval.yyTLz_Node = Self.yaccmakenode(TLzinsert_rest._TLzVtblPtr.Instance, true) as TLzinsert_rest;
                    (a.yyval.yyTLz_Node as TLzinsert_rest)._lstMultiTarget = a.yyv[a.yysp - 0 - 1].yyTLz_list;
                    (a.yyval.yyTLz_Node as TLzinsert_rest).targetList = null;
                    (a.yyval.yyTLz_Node as TLzinsert_rest).columnList = null;
                    (a.yyval.yyTLz_Node as TLzinsert_rest).selectStmt = null;
                    a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 1 - 1].yyTSourceToken);
                    break;
                // One symbol: the node at offset 0 becomes selectStmt. _lstMultiTarget, execstmt
                // and _IsMssqlDefaultValues are not assigned and keep the values the new node
                // starts with.
                case 857:
                    a.yyval.yyTLz_Node = Self.yaccmakenode(TLzinsert_rest._TLzVtblPtr.Instance, true) as TLzinsert_rest;
                    (a.yyval.yyTLz_Node as TLzinsert_rest).targetList = null;
                    (a.yyval.yyTLz_Node as TLzinsert_rest).columnList = null;
                    (a.yyval.yyTLz_Node as TLzinsert_rest).selectStmt = a.yyv[a.yysp - 0 - 1].yyTLz_Node;
                    break;
                // Two tokens and no child node: targetList, selectStmt and columnList are null and
                // _IsMssqlDefaultValues is true, so an insert rule that copies this node carries
                // true onto the statement. Both tokens are kept raw, in source order.
                case 858:
                    a.yyval.yyTLz_Node = Self.yaccmakenode(TLzinsert_rest._TLzVtblPtr.Instance, true) as TLzinsert_rest;
                    (a.yyval.yyTLz_Node as TLzinsert_rest).targetList = null;
                    (a.yyval.yyTLz_Node as TLzinsert_rest).selectStmt = null;
                    (a.yyval.yyTLz_Node as TLzinsert_rest).columnList = null;
                    (a.yyval.yyTLz_Node as TLzinsert_rest)._IsMssqlDefaultValues = true;
                    a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 1 - 1].yyTSourceToken);
                    a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 0 - 1].yyTSourceToken);
                    break;
                // The statement at offset 0 is wrapped in a new _TMssqlStmt built in temp_node,
                // whose _sqlstmtnode holds it, and the wrapper rather than the bare node becomes
                // execstmt. targetList, columnList and selectStmt are not assigned here.
                case 859:
                    a.yyval.yyTLz_Node = Self.yaccmakenode(TLzinsert_rest._TLzVtblPtr.Instance, true) as TLzinsert_rest;
                    Self.temp_node = Self.yaccmakenode(_TMssqlStmt.ze.iah, true);
                    (Self.temp_node as _TMssqlStmt)._sqlstmtnode = a.yyv[a.yysp - 0 - 1].yyTLz_Node;
                    (a.yyval.yyTLz_Node as TLzinsert_rest).execstmt = Self.temp_node;
                    break;
            }
        }
    }
}
