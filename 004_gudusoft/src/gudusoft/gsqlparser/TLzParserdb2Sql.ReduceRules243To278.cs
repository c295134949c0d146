/*
 * Semantic actions for parser rules 243 to 278, each turning the values of a rule's right-hand
 * symbols into one tree node or list. Every method switches on the rule number, reads operands
 * from the value stack a.yyv at fixed offsets below a.yysp, and writes the result into a.yyval.
 * Lists are started by one rule and grown by a left-recursive append rule that also records each
 * separator token on the new element. Statement rules read values made by the smaller rules, such
 * as table references, insert-rest nodes and where-clause dummy nodes. Several actions use
 * Self.temp_node and Self.temp_node1 as scratch while composing nested expressions.
 */
namespace gudusoft.gsqlparser
{
    using Borland.Delphi;
    using Borland.Delphi.Classes;
    using Borland.Delphi.Exceptions;
    using Borland.Delphi.Math;
    using Borland.Delphi.System;
    using Borland.Delphi.SysUtils;
    using Borland.Vcl;
    using System.Runtime.InteropServices;

    internal partial class TLzParserdb2Sql : TLzCustomParser
    {
        /// <summary>
        /// Handles rules 243 to 245. The switch has no default, so a rule number outside this range
        /// leaves a.yyval untouched. Operands are read as a.yyv[a.yysp - k - 1], where k counts
        /// back from the rule's last symbol: with a.yysp = 10, k = 0 reads a.yyv[9] and k = 4 reads
        /// a.yyv[5].
        /// </summary>
        private static void ReduceRules243To245([In] TLzParserdb2Sql Self, [In] ref yyREC a, int yyruleno)
        {
            switch (yyruleno)
            {
                case 243:
                    {
                        // Produces a dummy node with node1 cleared, so any reader that takes node1
                        // from this value gets null rather than a subtree.
                        a.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode;
                        a.yyval.yyTLz_DummyNode.node1 = null;
                    }
                    break;

                case 244:
                    {
                        // Five-symbol form: two leading tokens (offsets 4 and 3), table reference
                        // (2), insert-rest node (1) and isolation value (0). The insert-rest node
                        // is stored whole, and its target list, column list, select statement and
                        // multi-target list are also assigned onto the statement, so both views
                        // must be kept in step if either is changed. Offset 1 must hold an
                        // insert-rest node, or dereferencing the cast result throws.
                        a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_InsertStmt._TLzVtblPtr.Instance, true);
                        ((TLz_InsertStmt)a.yyval.yyTLz_Node)._tableref = a.yyv[a.yysp - 2 - 1].yyTLz_Node;
                        ((TLz_InsertStmt)a.yyval.yyTLz_Node)._insert_restnode = a.yyv[a.yysp - 1 - 1].yyTLz_Node as TLzinsert_rest;
                        ((TLz_InsertStmt)a.yyval.yyTLz_Node).targetList = (a.yyv[a.yysp - 1 - 1].yyTLz_Node as TLzinsert_rest).targetList;
                        ((TLz_InsertStmt)a.yyval.yyTLz_Node).columnList = (a.yyv[a.yysp - 1 - 1].yyTLz_Node as TLzinsert_rest).columnList;
                        ((TLz_InsertStmt)a.yyval.yyTLz_Node).selectStmt = (a.yyv[a.yysp - 1 - 1].yyTLz_Node as TLzinsert_rest).selectStmt;
                        ((TLz_InsertStmt)a.yyval.yyTLz_Node)._lstMultiTarget = (a.yyv[a.yysp - 1 - 1].yyTLz_Node as TLzinsert_rest)._lstMultiTarget;
                        ((TLz_InsertStmt)a.yyval.yyTLz_Node)._ndIsolationClause = a.yyv[a.yysp - 0 - 1].yyTLz_Node as TLz_DummyNode;
                        ((TLz_InsertStmt)a.yyval.yyTLz_Node).@alias = null;
                        // The two leading tokens get no named fields; they are kept only as raw
                        // tokens, in source order.
                        a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 4 - 1].yyTSourceToken);
                        (a.yyval.yyTLz_Node.RawTokens).Add(a.yyv[a.yysp - 3 - 1].yyTSourceToken);
                    }
                    break;

                case 245:
                    {
                        // Same as rule 244 with an include-columns value at offset 2, so the
                        // earlier operands shift one place: the tokens move to offsets 5 and 4 and
                        // the table reference to 3.
                        a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_InsertStmt._TLzVtblPtr.Instance, true);
                        ((TLz_InsertStmt)a.yyval.yyTLz_Node)._tableref = a.yyv[a.yysp - 3 - 1].yyTLz_Node;
                        ((TLz_InsertStmt)a.yyval.yyTLz_Node)._ndIncludeColumns = a.yyv[a.yysp - 2 - 1].yyTLz_Node as TLz_IncludeColumns;
                        ((TLz_InsertStmt)a.yyval.yyTLz_Node)._insert_restnode = a.yyv[a.yysp - 1 - 1].yyTLz_Node as TLzinsert_rest;
                        ((TLz_InsertStmt)a.yyval.yyTLz_Node).targetList = (a.yyv[a.yysp - 1 - 1].yyTLz_Node as TLzinsert_rest).targetList;
                        ((TLz_InsertStmt)a.yyval.yyTLz_Node).columnList = (a.yyv[a.yysp - 1 - 1].yyTLz_Node as TLzinsert_rest).columnList;
                        ((TLz_InsertStmt)a.yyval.yyTLz_Node).selectStmt = (a.yyv[a.yysp - 1 - 1].yyTLz_Node as TLzinsert_rest).selectStmt;
                        ((TLz_InsertStmt)a.yyval.yyTLz_Node)._lstMultiTarget = (a.yyv[a.yysp - 1 - 1].yyTLz_Node as TLzinsert_rest)._lstMultiTarget;
                        ((TLz_InsertStmt)a.yyval.yyTLz_Node)._ndIsolationClause = a.yyv[a.yysp - 0 - 1].yyTLz_Node as TLz_DummyNode;
                        ((TLz_InsertStmt)a.yyval.yyTLz_Node).@alias = null;
                        (a.yyval.yyTLz_Node.RawTokens).Add(a.yyv[a.yysp - 5 - 1].yyTSourceToken);
                        (a.yyval.yyTLz_Node.RawTokens).Add(a.yyv[a.yysp - 4 - 1].yyTSourceToken);
                    }
                    break;
            }
        }

        /// <summary>
        /// Rule 246 builds its table reference and insert-rest node inline instead of receiving
        /// them as symbols; rule 247 wraps a bare name.
        /// </summary>
        private static void ReduceRules246To247([In] TLzParserdb2Sql Self, [In] ref yyREC a, int yyruleno)
        {
            switch (yyruleno)
            {
                case 246:
                    {
                        // Symbols: tokens at offsets 4 and 3, a name at 2, a select statement node
                        // at 1 and the isolation value at 0.
                        a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_InsertStmt._TLzVtblPtr.Instance, true);
                        // Self.temp_node is scratch state shared with other actions; the table
                        // reference must be attached to the statement before temp_node is reused
                        // below, otherwise only the later node would survive in it.
                        Self.temp_node = Self.yaccmakenode(TLz_TableRef.Meta.Instance, true);
                        (Self.temp_node as TLz_TableRef).name = a.yyv[a.yysp - 2 - 1].yyTLz_Attr;
                        ((TLz_InsertStmt)a.yyval.yyTLz_Node)._tableref = Self.temp_node;
                        // Reuses temp_node for the insert-rest node. Only a select source is
                        // possible in this form, so the target, column and multi-target lists are
                        // set to null on both the rest node and the statement.
                        Self.temp_node = Self.yaccmakenode(TLzinsert_rest._TLzVtblPtr.Instance, true);
                        (Self.temp_node as TLzinsert_rest).targetList = null;
                        (Self.temp_node as TLzinsert_rest).columnList = null;
                        (Self.temp_node as TLzinsert_rest).selectStmt = a.yyv[a.yysp - 1 - 1].yyTLz_Node;
                        ((TLz_InsertStmt)a.yyval.yyTLz_Node)._insert_restnode = Self.temp_node as TLzinsert_rest;
                        ((TLz_InsertStmt)a.yyval.yyTLz_Node).targetList = null;
                        ((TLz_InsertStmt)a.yyval.yyTLz_Node).columnList = null;
                        ((TLz_InsertStmt)a.yyval.yyTLz_Node).selectStmt = (Self.temp_node as TLzinsert_rest).selectStmt;
                        ((TLz_InsertStmt)a.yyval.yyTLz_Node)._lstMultiTarget = null;
                        ((TLz_InsertStmt)a.yyval.yyTLz_Node)._ndIsolationClause = a.yyv[a.yysp - 0 - 1].yyTLz_Node as TLz_DummyNode;
                        ((TLz_InsertStmt)a.yyval.yyTLz_Node).@alias = null;
                        (a.yyval.yyTLz_Node.RawTokens).Add(a.yyv[a.yysp - 4 - 1].yyTSourceToken);
                        // As in rule 244, the leading tokens survive only as raw tokens.
                        a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 3 - 1].yyTSourceToken);
                    }
                    break;

                case 247:
                    {
                        // A table reference made from the name alone; no other table-reference
                        // field is set here.
                        a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_TableRef.Meta.Instance, true);
                        (a.yyval.yyTLz_Node as TLz_TableRef).name = a.yyv[a.yysp - 0 - 1].yyTLz_Attr;
                    }
                    break;
            }
        }

        /// <summary>
        /// Rules 248 to 251 are table-reference variants: with a column list, with a name taken
        /// from the node slot, with an alias, and function-style.
        /// </summary>
        private static void ReduceRules248To251([In] TLzParserdb2Sql Self, [In] ref yyREC a, int yyruleno)
        {
            switch (yyruleno)
            {
                case 248:
                    {
                        // Name at offset 3 followed by a bracketed column list. The bracketing
                        // tokens are stored in their own fields rather than as raw tokens, and the
                        // reference is marked as not a function.
                        a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_TableRef.Meta.Instance, true);
                        (a.yyval.yyTLz_Node as TLz_TableRef).name = a.yyv[a.yysp - 3 - 1].yyTLz_Attr;
                        (a.yyval.yyTLz_Node as TLz_TableRef)._stInsertLparen = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
                        (a.yyval.yyTLz_Node as TLz_TableRef)._lstInsertColumns = a.yyv[a.yysp - 1 - 1].yyTLz_list;
                        (a.yyval.yyTLz_Node as TLz_TableRef)._stInsertRparen = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                        (a.yyval.yyTLz_Node as TLz_TableRef)._haswith = false;
                        (a.yyval.yyTLz_Node as TLz_TableRef)._IsFunction = false;
                    }
                    break;

                case 249:
                    {
                        // Unlike rule 247, the name comes from the node slot of the value, not the
                        // attribute slot, so the last symbol must have filled yyTLz_Node.
                        a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_TableRef.Meta.Instance, true);
                        (a.yyval.yyTLz_Node as TLz_TableRef).name = a.yyv[a.yysp - 0 - 1].yyTLz_Node;
                    }
                    break;

                case 250:
                    {
                        // Name at offset 1, alias at 0. If the last value is not an alias clause,
                        // the cast yields null and _newalias is set to null without an exception.
                        a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_TableRef.Meta.Instance, true);
                        (a.yyval.yyTLz_Node as TLz_TableRef).name = a.yyv[a.yysp - 1 - 1].yyTLz_Attr;
                        (a.yyval.yyTLz_Node as TLz_TableRef)._newalias = a.yyv[a.yysp - 0 - 1].yyTLz_Node as TLz_AliasClause;
                    }
                    break;

                case 251:
                    {
                        // Function-style reference: name (4), alias (3), opening token (2),
                        // parameter list (1), closing token (0). _IsFunction is set true, and
                        // unlike rule 248 the bracketing tokens go to RawTokens instead of
                        // dedicated fields.
                        a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_TableRef.Meta.Instance, true);
                        (a.yyval.yyTLz_Node as TLz_TableRef).name = a.yyv[a.yysp - 4 - 1].yyTLz_Attr;
                        (a.yyval.yyTLz_Node as TLz_TableRef)._newalias = a.yyv[a.yysp - 3 - 1].yyTLz_Node as TLz_AliasClause;
                        (a.yyval.yyTLz_Node as TLz_TableRef)._funcparamslist = a.yyv[a.yysp - 1 - 1].yyTLz_list;
                        (a.yyval.yyTLz_Node as TLz_TableRef)._haswith = false;
                        (a.yyval.yyTLz_Node as TLz_TableRef)._IsFunction = true;
                        (a.yyval.yyTLz_Node.RawTokens).Add(a.yyv[a.yysp - 2 - 1].yyTSourceToken);
                        (a.yyval.yyTLz_Node.RawTokens).Add(a.yyv[a.yysp - 0 - 1].yyTSourceToken);
                    }
                    break;
            }
        }

        /// <summary>
        /// Rule 252 is a table reference with an alias; rules 253 to 255 build insert-rest nodes.
        /// </summary>
        private static void ReduceRules252To255([In] TLzParserdb2Sql Self, [In] ref yyREC a, int yyruleno)
        {
            switch (yyruleno)
            {
                case 252:
                    {
                        // Like rule 250, but the name is read from the node slot of offset 1
                        // rather than the attribute slot.
                        a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_TableRef.Meta.Instance, true);
                        (a.yyval.yyTLz_Node as TLz_TableRef).name = a.yyv[a.yysp - 1 - 1].yyTLz_Node;
                        (a.yyval.yyTLz_Node as TLz_TableRef)._newalias = a.yyv[a.yysp - 0 - 1].yyTLz_Node as TLz_AliasClause;
                    }
                    break;

                case 253:
                    {
                        // Rules 253, 254 and 256 share this body: an insert-rest node whose only
                        // source is the select statement in the last symbol, with the target and
                        // column lists null.
                        a.yyval.yyTLz_Node = Self.yaccmakenode(TLzinsert_rest._TLzVtblPtr.Instance, true) as TLzinsert_rest;
                        (a.yyval.yyTLz_Node as TLzinsert_rest).targetList = null;
                        (a.yyval.yyTLz_Node as TLzinsert_rest).columnList = null;
                        (a.yyval.yyTLz_Node as TLzinsert_rest).selectStmt = a.yyv[a.yysp - 0 - 1].yyTLz_Node;
                    }
                    break;

                case 254:
                    {
                        // Identical to rule 253, reached through a different rule number.
                        a.yyval.yyTLz_Node = Self.yaccmakenode(TLzinsert_rest._TLzVtblPtr.Instance, true) as TLzinsert_rest;
                        (a.yyval.yyTLz_Node as TLzinsert_rest).targetList = null;
                        (a.yyval.yyTLz_Node as TLzinsert_rest).columnList = null;
                        (a.yyval.yyTLz_Node as TLzinsert_rest).selectStmt = a.yyv[a.yysp - 0 - 1].yyTLz_Node;
                    }
                    break;

                case 255:
                    {
                        // Multi-target form: the list in the last symbol goes to _lstMultiTarget
                        // and the select statement is null. The token just before the list (offset
                        // 1) is kept only as a raw token.
                        a.yyval.yyTLz_Node = Self.yaccmakenode(TLzinsert_rest._TLzVtblPtr.Instance, true) as TLzinsert_rest;
                        (a.yyval.yyTLz_Node as TLzinsert_rest)._lstMultiTarget = a.yyv[a.yysp - 0 - 1].yyTLz_list;
                        (a.yyval.yyTLz_Node as TLzinsert_rest).targetList = null;
                        (a.yyval.yyTLz_Node as TLzinsert_rest).columnList = null;
                        (a.yyval.yyTLz_Node as TLzinsert_rest).selectStmt = null;
                        (a.yyval.yyTLz_Node.RawTokens).Add(a.yyv[a.yysp - 1 - 1].yyTSourceToken);
                    }
                    break;
            }
        }

        /// <summary>
        /// Rule 256 builds an insert-rest node; rules 257, 258 and 260 build lists, and rule 259
        /// wraps a bracketed list.
        /// </summary>
        private static void ReduceRules256To260([In] TLzParserdb2Sql Self, [In] ref yyREC a, int yyruleno)
        {
            switch (yyruleno)
            {
                case 256:
                    {
                        // Same select-only insert-rest as rules 253 and 254.
                        a.yyval.yyTLz_Node = Self.yaccmakenode(TLzinsert_rest._TLzVtblPtr.Instance, true) as TLzinsert_rest;
                        (a.yyval.yyTLz_Node as TLzinsert_rest).targetList = null;
                        (a.yyval.yyTLz_Node as TLzinsert_rest).columnList = null;
                        (a.yyval.yyTLz_Node as TLzinsert_rest).selectStmt = a.yyv[a.yysp - 0 - 1].yyTLz_Node;
                    }
                    break;

                case 257:
                    {
                        // Starts a one-element list; rule 258 extends it.
                        a.yyval.yyTLz_list = Self.yaccmakeList1(a.yyv[a.yysp - 0 - 1].yyTLz_Node, true);
                    }
                    break;

                case 258:
                    {
                        // Left-recursive append: offset 2 holds the list built so far, 1 the
                        // separator token and 0 the new node. The separator is recorded as the new
                        // element's TokenBefore. For three items a, b, c, element b carries the
                        // first separator and c the second, while a, from rule 257, gets none
                        // here.
                        a.yyval.yyTLz_list = Self.yacclappend(a.yyv[a.yysp - 2 - 1].yyTLz_list, a.yyv[a.yysp - 0 - 1].yyTLz_Node, true);
                        (a.yyv[a.yysp - 0 - 1].yyTLz_Node).TokenBefore = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
                    }
                    break;

                case 259:
                    {
                        // A bracketed list: opening token (2), list (1), closing token (0), each
                        // kept in a named field.
                        a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_RowValueExpressionListNode.MetaClass.Instance, true);
                        (a.yyval.yyTLz_Node as TLz_RowValueExpressionListNode)._stLparen = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
                        (a.yyval.yyTLz_Node as TLz_RowValueExpressionListNode)._stRparen = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                        (a.yyval.yyTLz_Node as TLz_RowValueExpressionListNode).RowValueExpressionList = a.yyv[a.yysp - 1 - 1].yyTLz_list;
                    }
                    break;

                case 260:
                    {
                        // Same append pattern as rule 258 but for attribute items; rule 261 starts
                        // this list.
                        a.yyval.yyTLz_list = Self.yacclappend(a.yyv[a.yysp - 2 - 1].yyTLz_list, a.yyv[a.yysp - 0 - 1].yyTLz_Attr, true);
                        (a.yyv[a.yysp - 0 - 1].yyTLz_Attr).TokenBefore = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
                    }
                    break;
            }
        }

        /// <summary>
        /// Rule 261 starts an attribute list, rules 262 and 263 make dummy nodes with and without a
        /// list, and rule 264 builds an update statement.
        /// </summary>
        private static void ReduceRules261To264([In] TLzParserdb2Sql Self, [In] ref yyREC a, int yyruleno)
        {
            switch (yyruleno)
            {
                case 261:
                    {
                        // One-element attribute list, extended by rule 260.
                        a.yyval.yyTLz_list = Self.yaccmakeList1(a.yyv[a.yysp - 0 - 1].yyTLz_Attr, true);
                    }
                    break;

                case 262:
                    {
                        // Dummy node carrying a bracketed list in list1, with the tokens around it
                        // (offsets 2 and 0) kept as raw tokens.
                        a.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode;
                        a.yyval.yyTLz_DummyNode.list1 = a.yyv[a.yysp - 1 - 1].yyTLz_list;
                        a.yyval.yyTLz_DummyNode.RawTokens.Add(a.yyv[a.yysp - 2 - 1].yyTSourceToken);
                        a.yyval.yyTLz_DummyNode.RawTokens.Add(a.yyv[a.yysp - 0 - 1].yyTSourceToken);
                    }
                    break;

                case 263:
                    {
                        a.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode;
                        // Empty counterpart of rule 262: list1 is null, marking that no list was
                        // present.
                        a.yyval.yyTLz_DummyNode.list1 = null;
                    }
                    break;

                case 264:
                    {
                        // Update form: tokens at offsets 5 and 3, table reference 4, assignment
                        // list 2, where-clause dummy 1, isolation value 0. The where-clause value
                        // must be a dummy node, since its node1 is read directly. node1 becomes
                        // whereClause, and the dummy itself is also kept in _whereClauseNode.
                        a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_UpdateStmt.MetaClass.Instance, true);
                        ((TLz_UpdateStmt)a.yyval.yyTLz_Node)._tableref = a.yyv[a.yysp - 4 - 1].yyTLz_Node;
                        ((TLz_UpdateStmt)a.yyval.yyTLz_Node).targetList = a.yyv[a.yysp - 2 - 1].yyTLz_list;
                        ((TLz_UpdateStmt)a.yyval.yyTLz_Node).whereClause = (a.yyv[a.yysp - 1 - 1].yyTLz_DummyNode as TLz_DummyNode).node1;
                        ((TLz_UpdateStmt)a.yyval.yyTLz_Node)._whereClauseNode = a.yyv[a.yysp - 1 - 1].yyTLz_DummyNode as TLz_DummyNode;
                        ((TLz_UpdateStmt)a.yyval.yyTLz_Node).returningClause = null;
                        // Isolation is assigned only when the last symbol is non-null. A null
                        // value leaves _ndIsolationClause as created, while a non-null value of
                        // another type stores null through the cast.
                        if (a.yyv[a.yysp - 0 - 1].yyTLz_Node != null)
                            ((TLz_UpdateStmt)a.yyval.yyTLz_Node)._ndIsolationClause = a.yyv[a.yysp - 0 - 1].yyTLz_Node as TLz_DummyNode;
                        (a.yyval.yyTLz_Node.RawTokens).Add(a.yyv[a.yysp - 5 - 1].yyTSourceToken);
                        (a.yyval.yyTLz_Node.RawTokens).Add(a.yyv[a.yysp - 3 - 1].yyTSourceToken);
                    }
                    break;
            }
        }

        private static void ReduceRules265To269([In] TLzParserdb2Sql Self, [In] ref yyREC a, int yyruleno)
        {
            switch (yyruleno)
            {
                case 265:
                    {
                        // Rule 264 with include columns at offset 4. The operands before it shift
                        // one place, so the tokens are at offsets 6 and 3 and the table reference
                        // at 5.
                        a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_UpdateStmt.MetaClass.Instance, true);
                        ((TLz_UpdateStmt)a.yyval.yyTLz_Node)._tableref = a.yyv[a.yysp - 5 - 1].yyTLz_Node;
                        ((TLz_UpdateStmt)a.yyval.yyTLz_Node)._ndIncludeColumns = a.yyv[a.yysp - 4 - 1].yyTLz_Node as TLz_IncludeColumns;
                        ((TLz_UpdateStmt)a.yyval.yyTLz_Node).targetList = a.yyv[a.yysp - 2 - 1].yyTLz_list;
                        ((TLz_UpdateStmt)a.yyval.yyTLz_Node).whereClause = (a.yyv[a.yysp - 1 - 1].yyTLz_DummyNode as TLz_DummyNode).node1;
                        ((TLz_UpdateStmt)a.yyval.yyTLz_Node)._whereClauseNode = a.yyv[a.yysp - 1 - 1].yyTLz_DummyNode as TLz_DummyNode;
                        ((TLz_UpdateStmt)a.yyval.yyTLz_Node).returningClause = null;
                        if (a.yyv[a.yysp - 0 - 1].yyTLz_Node != null)
                            ((TLz_UpdateStmt)a.yyval.yyTLz_Node)._ndIsolationClause = a.yyv[a.yysp - 0 - 1].yyTLz_Node as TLz_DummyNode;
                        (a.yyval.yyTLz_Node.RawTokens).Add(a.yyv[a.yysp - 6 - 1].yyTSourceToken);
                        (a.yyval.yyTLz_Node.RawTokens).Add(a.yyv[a.yysp - 3 - 1].yyTSourceToken);
                    }
                    break;

                case 266:
                    {
                        // Passes the single symbol's whole value through as the result, with all
                        // its slots.
                        a.yyval = a.yyv[a.yysp - 0 - 1];
                    }
                    break;

                case 267:
                    {
                        // Same append and TokenBefore pattern as rule 258, for node items; rule
                        // 268 starts this list.
                        a.yyval.yyTLz_list = Self.yacclappend(a.yyv[a.yysp - 2 - 1].yyTLz_list, a.yyv[a.yysp - 0 - 1].yyTLz_Node, true);
                        (a.yyv[a.yysp - 0 - 1].yyTLz_Node).TokenBefore = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
                    }
                    break;

                case 268:
                    {
                        a.yyval.yyTLz_list = Self.yaccmakeList1(a.yyv[a.yysp - 0 - 1].yyTLz_Node, true);
                    }
                    break;

                case 269:
                    {
                        // Assignment: target name at offset 2, operator token at 1, value at 0.
                        // The operator is passed to yaccmakeA_Expr and is also added as a raw
                        // token.
                        a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Assign, a.yyv[a.yysp - 1 - 1].yyTSourceToken, a.yyv[a.yysp - 2 - 1].yyTLz_Attr, a.yyv[a.yysp - 0 - 1].yyTLz_Node);
                        (a.yyval.yyTLz_Node.RawTokens).Add(a.yyv[a.yysp - 1 - 1].yyTSourceToken);
                    }
                    break;
            }
        }

        /// <summary>
        /// The parameter order here is record first, then Self, as in ReduceRules273To275 but
        /// unlike the other handlers in this part; callers must pass the arguments in this order.
        /// </summary>
        private static void ReduceRules270To272([In] ref yyREC a, [In] TLzParserdb2Sql Self, int yyruleno)
        {
            switch (yyruleno)
            {
                case 270:
                    {
                        // Seven symbols: opening token (6), left expression (5), closing token
                        // (4), operator (3), opening token (2), attribute (1), closing token (0).
                        // The left side is wrapped in a parenthesis expression held in temp_node.
                        Self.temp_node = Self.yaccmakeA_Expr(TLzOpType.Expr_Parenthesis, null, a.yyv[a.yysp - 5 - 1].yyTLz_Node, null);
                        (Self.temp_node as TLzCustomExpression)._stLparen = a.yyv[a.yysp - 6 - 1].yyTSourceToken;
                        (Self.temp_node as TLzCustomExpression)._stRparen = a.yyv[a.yysp - 4 - 1].yyTSourceToken;
                        // The right side is wrapped twice: the attribute first becomes an
                        // attribute expression, then a parenthesis expression in temp_node1. Both
                        // scratch nodes must be built before the assignment below reads them.
                        Self.temp_node1 = Self.yaccmakeA_Expr(TLzOpType.Expr_Parenthesis, null, Self.yaccmakeA_Expr(TLzOpType.Expr_Attr, null, a.yyv[a.yysp - 1 - 1].yyTLz_Attr, null), null);
                        (Self.temp_node1 as TLzCustomExpression)._stLparen = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
                        (Self.temp_node1 as TLzCustomExpression)._stRparen = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                        // Joins the two wrapped sides into an assignment, with the operator token
                        // taken from offset 3.
                        a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Assign, a.yyv[a.yysp - 3 - 1].yyTSourceToken, Self.temp_node, Self.temp_node1);
                    }
                    break;

                case 271:
                    {
                        // Same layout as rule 270, but both sides are lists, each wrapped directly
                        // in a parenthesis expression.
                        Self.temp_node = Self.yaccmakeA_Expr(TLzOpType.Expr_Parenthesis, null, a.yyv[a.yysp - 5 - 1].yyTLz_list, null);
                        (Self.temp_node as TLzCustomExpression)._stLparen = a.yyv[a.yysp - 6 - 1].yyTSourceToken;
                        (Self.temp_node as TLzCustomExpression)._stRparen = a.yyv[a.yysp - 4 - 1].yyTSourceToken;
                        Self.temp_node1 = Self.yaccmakeA_Expr(TLzOpType.Expr_Parenthesis, null, a.yyv[a.yysp - 1 - 1].yyTLz_list, null);
                        (Self.temp_node1 as TLzCustomExpression)._stLparen = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
                        (Self.temp_node1 as TLzCustomExpression)._stRparen = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                        a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Assign, a.yyv[a.yysp - 3 - 1].yyTSourceToken, Self.temp_node, Self.temp_node1);
                    }
                    break;

                case 272:
                    {
                        // The bracketed expression at offsets 4 to 2 is compared, through the
                        // operator at offset 1, with the node at offset 0, which is first wrapped
                        // as a subquery expression. The result is a comparison, not an assignment.
                        Self.temp_node = Self.yaccmakeA_Expr(TLzOpType.Expr_Parenthesis, null, a.yyv[a.yysp - 3 - 1].yyTLz_Node, null);
                        (Self.temp_node as TLzCustomExpression)._stLparen = a.yyv[a.yysp - 4 - 1].yyTSourceToken;
                        (Self.temp_node as TLzCustomExpression)._stRparen = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
                        a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Comparison, a.yyv[a.yysp - 1 - 1].yyTSourceToken, Self.temp_node, Self.yaccmakeA_Expr(TLzOpType.Expr_subquery, null, a.yyv[a.yysp - 0 - 1].yyTLz_Node, null));
                    }
                    break;
            }
        }

        /// <summary>
        /// Same record-first parameter order as ReduceRules270To272.
        /// </summary>
        private static void ReduceRules273To275([In] ref yyREC a, [In] TLzParserdb2Sql Self, int yyruleno)
        {
            switch (yyruleno)
            {
                case 273:
                    {
                        // List form of rule 272: the left side is a bracketed list instead of a
                        // single expression.
                        Self.temp_node = Self.yaccmakeA_Expr(TLzOpType.Expr_Parenthesis, null, a.yyv[a.yysp - 3 - 1].yyTLz_list, null);
                        (Self.temp_node as TLzCustomExpression)._stLparen = a.yyv[a.yysp - 4 - 1].yyTSourceToken;
                        (Self.temp_node as TLzCustomExpression)._stRparen = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
                        a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Comparison, a.yyv[a.yysp - 1 - 1].yyTSourceToken, Self.temp_node, Self.yaccmakeA_Expr(TLzOpType.Expr_subquery, null, a.yyv[a.yysp - 0 - 1].yyTLz_Node, null));
                    }
                    break;

                case 274:
                    {
                        // Delete form: the leading tokens go to _stDelete (offset 4) and _stFrom
                        // (3) rather than to raw tokens; then table reference 2, where dummy 1,
                        // isolation 0. Unlike the update rules, isolation is assigned without a
                        // null check, so a null last symbol stores null.
                        a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DeleteStmt.MetaClass.Instance, true);
                        (a.yyval.yyTLz_Node as TLz_DeleteStmt).@alias = null;
                        (a.yyval.yyTLz_Node as TLz_DeleteStmt)._tableref = a.yyv[a.yysp - 2 - 1].yyTLz_Node;
                        (a.yyval.yyTLz_Node as TLz_DeleteStmt).whereClause = (a.yyv[a.yysp - 1 - 1].yyTLz_DummyNode as TLz_DummyNode).node1;
                        (a.yyval.yyTLz_Node as TLz_DeleteStmt)._whereClauseNode = a.yyv[a.yysp - 1 - 1].yyTLz_DummyNode;
                        (a.yyval.yyTLz_Node as TLz_DeleteStmt).returningClause = null;
                        (a.yyval.yyTLz_Node as TLz_DeleteStmt).ignorefrom = false;
                        (a.yyval.yyTLz_Node as TLz_DeleteStmt)._stDelete = a.yyv[a.yysp - 4 - 1].yyTSourceToken;
                        (a.yyval.yyTLz_Node as TLz_DeleteStmt)._stFrom = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
                        (a.yyval.yyTLz_Node as TLz_DeleteStmt)._ndIsolationClause = a.yyv[a.yysp - 0 - 1].yyTLz_Node as TLz_DummyNode;
                    }
                    break;

                case 275:
                    {
                        // Rule 274 with include columns at offset 2; the tokens move to offsets 5
                        // and 4 and the table reference to 3.
                        a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DeleteStmt.MetaClass.Instance, true);
                        (a.yyval.yyTLz_Node as TLz_DeleteStmt).@alias = null;
                        (a.yyval.yyTLz_Node as TLz_DeleteStmt)._tableref = a.yyv[a.yysp - 3 - 1].yyTLz_Node;
                        (a.yyval.yyTLz_Node as TLz_DeleteStmt)._ndIncludeColumns = a.yyv[a.yysp - 2 - 1].yyTLz_Node as TLz_IncludeColumns;
                        (a.yyval.yyTLz_Node as TLz_DeleteStmt).whereClause = (a.yyv[a.yysp - 1 - 1].yyTLz_DummyNode as TLz_DummyNode).node1;
                        (a.yyval.yyTLz_Node as TLz_DeleteStmt)._whereClauseNode = a.yyv[a.yysp - 1 - 1].yyTLz_DummyNode;
                        (a.yyval.yyTLz_Node as TLz_DeleteStmt).returningClause = null;
                        (a.yyval.yyTLz_Node as TLz_DeleteStmt).ignorefrom = false;
                        (a.yyval.yyTLz_Node as TLz_DeleteStmt)._stDelete = a.yyv[a.yysp - 5 - 1].yyTSourceToken;
                        (a.yyval.yyTLz_Node as TLz_DeleteStmt)._stFrom = a.yyv[a.yysp - 4 - 1].yyTSourceToken;
                        (a.yyval.yyTLz_Node as TLz_DeleteStmt)._ndIsolationClause = a.yyv[a.yysp - 0 - 1].yyTLz_Node as TLz_DummyNode;
                    }
                    break;
            }
        }

        /// <summary>
        /// Rule 276 completes the delete forms, and rules 277 and 278 are table references for
        /// them.
        /// </summary>
        private static void ReduceRules276To278([In] TLzParserdb2Sql Self, [In] ref yyREC a, int yyruleno)
        {
            switch (yyruleno)
            {
                case 276:
                    {
                        // Rule 275 plus an assignment-clause list at offset 2, giving seven
                        // symbols: tokens at 6 and 5, table reference 4, include columns 3, where
                        // dummy 1, isolation 0.
                        a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DeleteStmt.MetaClass.Instance, true);
                        (a.yyval.yyTLz_Node as TLz_DeleteStmt).@alias = null;
                        (a.yyval.yyTLz_Node as TLz_DeleteStmt)._tableref = a.yyv[a.yysp - 4 - 1].yyTLz_Node;
                        (a.yyval.yyTLz_Node as TLz_DeleteStmt)._ndIncludeColumns = a.yyv[a.yysp - 3 - 1].yyTLz_Node as TLz_IncludeColumns;
                        (a.yyval.yyTLz_Node as TLz_DeleteStmt)._lstAssignmentClauses = a.yyv[a.yysp - 2 - 1].yyTLz_list;
                        (a.yyval.yyTLz_Node as TLz_DeleteStmt).whereClause = (a.yyv[a.yysp - 1 - 1].yyTLz_DummyNode as TLz_DummyNode).node1;
                        (a.yyval.yyTLz_Node as TLz_DeleteStmt)._whereClauseNode = a.yyv[a.yysp - 1 - 1].yyTLz_DummyNode;
                        (a.yyval.yyTLz_Node as TLz_DeleteStmt).returningClause = null;
                        (a.yyval.yyTLz_Node as TLz_DeleteStmt).ignorefrom = false;
                        (a.yyval.yyTLz_Node as TLz_DeleteStmt)._stDelete = a.yyv[a.yysp - 6 - 1].yyTSourceToken;
                        (a.yyval.yyTLz_Node as TLz_DeleteStmt)._stFrom = a.yyv[a.yysp - 5 - 1].yyTSourceToken;
                        (a.yyval.yyTLz_Node as TLz_DeleteStmt)._ndIsolationClause = a.yyv[a.yysp - 0 - 1].yyTLz_Node as TLz_DummyNode;
                    }
                    break;

                case 277:
                    {
                        // Bare-name table reference, like rule 247.
                        a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_TableRef.Meta.Instance, true);
                        (a.yyval.yyTLz_Node as TLz_TableRef).name = a.yyv[a.yysp - 0 - 1].yyTLz_Attr;
                    }
                    break;

                case 278:
                    {
                        // Function-style reference without an alias: name (3), opening token (2),
                        // parameter list (1), closing token (0). As in rule 251, the bracketing
                        // tokens are kept only as raw tokens.
                        a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_TableRef.Meta.Instance, true);
                        (a.yyval.yyTLz_Node as TLz_TableRef).name = a.yyv[a.yysp - 3 - 1].yyTLz_Attr;
                        (a.yyval.yyTLz_Node as TLz_TableRef)._funcparamslist = a.yyv[a.yysp - 1 - 1].yyTLz_list;
                        (a.yyval.yyTLz_Node as TLz_TableRef)._haswith = false;
                        (a.yyval.yyTLz_Node as TLz_TableRef)._IsFunction = true;
                        (a.yyval.yyTLz_Node.RawTokens).Add(a.yyv[a.yysp - 2 - 1].yyTSourceToken);
                        (a.yyval.yyTLz_Node.RawTokens).Add(a.yyv[a.yysp - 0 - 1].yyTSourceToken);
                    }
                    break;
            }
        }
    }
}
