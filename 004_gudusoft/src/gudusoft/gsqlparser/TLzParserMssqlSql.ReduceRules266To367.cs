/*
 * Holds the semantic actions for a yacc-style parser of the Microsoft SQL Server dialect. Each
 * static method handles one contiguous band of rule numbers, together covering 266 to 367, and
 * switches on yyruleno. Each action reads the right-hand values of the rule just reduced from the
 * value stack a.yyv, counting back from a.yysp, and writes the left-hand result into a.yyval. Many
 * rules only forward their rightmost value or yield a null token. The rest build a tree node
 * through yaccmakenode on the parser passed as Self and fill its token, list and child fields, at
 * times through the parser's scratch fields tmpnode, temp_node and temp_node1.
 */
using System.Runtime.InteropServices;
using gudusoft.gsqlparser.Compiler;

namespace gudusoft.gsqlparser
{
    internal partial class TLzParserMssqlSql: TLzCustomParser
    {
        #region ParseStatement
        /// <summary>
        /// Handles rules 266 to 269. A rule number outside that range matches no case and leaves
        /// a.yyval as it was. Rules 266, 267 and 268 run the same action, so the node built does
        /// not tell which of the three fired.
        /// </summary>
        private static void dhm([System.Runtime.InteropServices.In] TLzParserMssqlSql Self, [System.Runtime.InteropServices.In] ref YYParserData__yystack a, int yyruleno)
        {
            switch (yyruleno)
            {
                case 266:
                    {
                        // Offsets in a.yyv count back from a.yysp. Offset 0, read as a.yysp - 0 -
                        // 1, is the rightmost symbol of the rule just reduced, and offset k is k
                        // places further left. This action reads only offset 0, so with a.yysp at
                        // 5 the token comes from a.yyv[4]. It is recorded in RawTokens and also
                        // passed to make_stmt.
                        a.yyval.yyTLz_Node = Self.yaccmakenode(_TMssqlStmtStub.adx.iey, true);
                        ((_TMssqlStmtStub)(a.yyval.yyTLz_Node)).RawTokens.Add(a.yyv[a.yysp - (0) - 1].yyTSourceToken);
                        // make_stmt receives the node already stored in a.yyval, so whatever it
                        // does applies to the value this rule hands up.
                        Self.make_stmt(a.yyval.yyTLz_Node, a.yyv[a.yysp - (0) - 1].yyTSourceToken)
                        ;
                        break;
                    }

                case 267:
                    {
                        // Rule 267 repeats rule 266 line for line, and rule 268 does the same, so
                        // a change to the stub action has to be made in all three cases to keep
                        // them alike.
                        a.yyval.yyTLz_Node = Self.yaccmakenode(_TMssqlStmtStub.adx.iey, true);
                        ((_TMssqlStmtStub)(a.yyval.yyTLz_Node)).RawTokens.Add(a.yyv[a.yysp - (0) - 1].yyTSourceToken);
                        Self.make_stmt(a.yyval.yyTLz_Node, a.yyv[a.yysp - (0) - 1].yyTSourceToken)
                        ;
                        break;
                    }

                case 268:
                    {
                        a.yyval.yyTLz_Node = Self.yaccmakenode(_TMssqlStmtStub.adx.iey, true);
                        ((_TMssqlStmtStub)(a.yyval.yyTLz_Node)).RawTokens.Add(a.yyv[a.yysp - (0) - 1].yyTSourceToken);
                        Self.make_stmt(a.yyval.yyTLz_Node, a.yyv[a.yysp - (0) - 1].yyTSourceToken)
                        ;
                        break;
                    }

                case 269:
                    {
                        // Rule 269 builds nothing: it assigns the stack entry of its rightmost
                        // symbol as the result, so the node, list or token that symbol carried
                        // becomes the value of the left-hand side.
                        a.yyval = a.yyv[a.yysp - (0) - 1];
                        break;
                    }
            }
            ;
        }

        /// <summary>
        /// Handles rules 270 to 279, which are all pass-through actions. No node is allocated, so
        /// no parser instance is taken. Each sets a.yyval to the entry at offset 0, that is
        /// a.yyv[a.yysp - 1].
        /// </summary>
        private static void dhn([System.Runtime.InteropServices.In] ref YYParserData__yystack a, int yyruleno)
        {
            switch (yyruleno)
            {
                case 270:
                    {
                        // With a.yysp at 8, this reads a.yyv[7], the entry on top of the rule's
                        // span.
                        a.yyval = a.yyv[a.yysp - (0) - 1];
                        break;
                    }

                case 271:
                    {
                        a.yyval = a.yyv[a.yysp - (0) - 1];
                        break;
                    }

                case 272:
                    {
                        a.yyval = a.yyv[a.yysp - (0) - 1];
                        break;
                    }

                case 273:
                    {
                        a.yyval = a.yyv[a.yysp - (0) - 1];
                        break;
                    }

                case 274:
                    {
                        a.yyval = a.yyv[a.yysp - (0) - 1];
                        break;
                    }

                case 275:
                    {
                        a.yyval = a.yyv[a.yysp - (0) - 1];
                        break;
                    }

                case 276:
                    {
                        a.yyval = a.yyv[a.yysp - (0) - 1];
                        break;
                    }

                case 277:
                    {
                        a.yyval = a.yyv[a.yysp - (0) - 1];
                        break;
                    }

                case 278:
                    {
                        a.yyval = a.yyv[a.yysp - (0) - 1];
                        break;
                    }

                case 279:
                    {
                        a.yyval = a.yyv[a.yysp - (0) - 1];
                        break;
                    }
            }
            ;
        }

        /// <summary>
        /// Handles rules 280 to 289 with the same offset-0 pass-through as the previous band.
        /// </summary>
        private static void dho([System.Runtime.InteropServices.In] ref YYParserData__yystack a, int yyruleno)
        {
            switch (yyruleno)
            {
                case 280:
                    {
                        a.yyval = a.yyv[a.yysp - (0) - 1];
                        break;
                    }

                case 281:
                    {
                        a.yyval = a.yyv[a.yysp - (0) - 1];
                        break;
                    }

                case 282:
                    {
                        a.yyval = a.yyv[a.yysp - (0) - 1];
                        break;
                    }

                case 283:
                    {
                        a.yyval = a.yyv[a.yysp - (0) - 1];
                        break;
                    }

                case 284:
                    {
                        a.yyval = a.yyv[a.yysp - (0) - 1];
                        break;
                    }

                case 285:
                    {
                        a.yyval = a.yyv[a.yysp - (0) - 1];
                        break;
                    }

                case 286:
                    {
                        a.yyval = a.yyv[a.yysp - (0) - 1];
                        break;
                    }

                case 287:
                    {
                        a.yyval = a.yyv[a.yysp - (0) - 1];
                        break;
                    }

                case 288:
                    {
                        a.yyval = a.yyv[a.yysp - (0) - 1];
                        break;
                    }

                case 289:
                    {
                        a.yyval = a.yyv[a.yysp - (0) - 1];
                        break;
                    }
            }
            ;
        }

        /// <summary>
        /// Handles rules 290 to 299, each again forwarding the rightmost symbol's entry as the
        /// result.
        /// </summary>
        private static void dhp([System.Runtime.InteropServices.In] ref YYParserData__yystack a, int yyruleno)
        {
            switch (yyruleno)
            {
                case 290:
                    {
                        a.yyval = a.yyv[a.yysp - (0) - 1];
                        break;
                    }

                case 291:
                    {
                        a.yyval = a.yyv[a.yysp - (0) - 1];
                        break;
                    }

                case 292:
                    {
                        a.yyval = a.yyv[a.yysp - (0) - 1];
                        break;
                    }

                case 293:
                    {
                        a.yyval = a.yyv[a.yysp - (0) - 1];
                        break;
                    }

                case 294:
                    {
                        a.yyval = a.yyv[a.yysp - (0) - 1];
                        break;
                    }

                case 295:
                    {
                        a.yyval = a.yyv[a.yysp - (0) - 1];
                        break;
                    }

                case 296:
                    {
                        a.yyval = a.yyv[a.yysp - (0) - 1];
                        break;
                    }

                case 297:
                    {
                        a.yyval = a.yyv[a.yysp - (0) - 1];
                        break;
                    }

                case 298:
                    {
                        a.yyval = a.yyv[a.yysp - (0) - 1];
                        break;
                    }

                case 299:
                    {
                        a.yyval = a.yyv[a.yysp - (0) - 1];
                        break;
                    }
            }
            ;
        }

        /// <summary>
        /// Handles rules 300 to 309, all pass-throughs. The method has no Self parameter, so a case
        /// here that must allocate a node would need the parser added to the signature, as dhr has
        /// it.
        /// </summary>
        private static void dhq([System.Runtime.InteropServices.In] ref YYParserData__yystack a, int yyruleno)
        {
            switch (yyruleno)
            {
                case 300:
                    {
                        a.yyval = a.yyv[a.yysp - (0) - 1];
                        break;
                    }

                case 301:
                    {
                        a.yyval = a.yyv[a.yysp - (0) - 1];
                        break;
                    }

                case 302:
                    {
                        a.yyval = a.yyv[a.yysp - (0) - 1];
                        break;
                    }

                case 303:
                    {
                        a.yyval = a.yyv[a.yysp - (0) - 1];
                        break;
                    }

                case 304:
                    {
                        a.yyval = a.yyv[a.yysp - (0) - 1];
                        break;
                    }

                case 305:
                    {
                        a.yyval = a.yyv[a.yysp - (0) - 1];
                        break;
                    }

                case 306:
                    {
                        a.yyval = a.yyv[a.yysp - (0) - 1];
                        break;
                    }

                case 307:
                    {
                        a.yyval = a.yyv[a.yysp - (0) - 1];
                        break;
                    }

                case 308:
                    {
                        a.yyval = a.yyv[a.yysp - (0) - 1];
                        break;
                    }

                case 309:
                    {
                        a.yyval = a.yyv[a.yysp - (0) - 1];
                        break;
                    }
            }
            ;
        }

        /// <summary>
        /// Handles rules 310 to 319. Cases 310 to 318 forward offset 0, and only 319 allocates a
        /// node, which is why this method, unlike the three before it, takes the parser as Self.
        /// </summary>
        private static void dhr([System.Runtime.InteropServices.In] TLzParserMssqlSql Self, [System.Runtime.InteropServices.In] ref YYParserData__yystack a, int yyruleno)
        {
            switch (yyruleno)
            {
                case 310:
                    {
                        a.yyval = a.yyv[a.yysp - (0) - 1];
                        break;
                    }

                case 311:
                    {
                        a.yyval = a.yyv[a.yysp - (0) - 1];
                        break;
                    }

                case 312:
                    {
                        a.yyval = a.yyv[a.yysp - (0) - 1];
                        break;
                    }

                case 313:
                    {
                        a.yyval = a.yyv[a.yysp - (0) - 1];
                        break;
                    }

                case 314:
                    {
                        a.yyval = a.yyv[a.yysp - (0) - 1];
                        break;
                    }

                case 315:
                    {
                        a.yyval = a.yyv[a.yysp - (0) - 1];
                        break;
                    }

                case 316:
                    {
                        a.yyval = a.yyv[a.yysp - (0) - 1];
                        break;
                    }

                case 317:
                    {
                        a.yyval = a.yyv[a.yysp - (0) - 1];
                        break;
                    }

                case 318:
                    {
                        a.yyval = a.yyv[a.yysp - (0) - 1];
                        break;
                    }

                case 319:
                    {
                        // Rule 319 reads three symbols: the token stored as _stDrop at offset 2,
                        // the token stored as _stView at offset 1, and the view-name list at
                        // offset 0, taken from the yyTLz_list field. With a.yysp at 12, these are
                        // a.yyv[9], a.yyv[10] and a.yyv[11].
                        a.yyval.yyTLz_Node = Self.yaccmakenode(_TMssqlDropView.ady.iez, true);
                        ((_TMssqlDropView)(a.yyval.yyTLz_Node))._stDrop = a.yyv[a.yysp - (2) - 1].yyTSourceToken;
                        ((_TMssqlDropView)(a.yyval.yyTLz_Node))._stView = a.yyv[a.yysp - (1) - 1].yyTSourceToken;
                        ((_TMssqlDropView)(a.yyval.yyTLz_Node))._lstViewNames = a.yyv[a.yysp - (0) - 1].yyTLz_list;
                        break;
                    }
            }
            ;
        }

        /// <summary>
        /// Handles rules 320 to 324: the truncate-table node (320), three pass-throughs, and the
        /// plain local-variable form of the set node (324).
        /// </summary>
        private static void dhs([System.Runtime.InteropServices.In] TLzParserMssqlSql Self, [System.Runtime.InteropServices.In] ref YYParserData__yystack a, int yyruleno)
        {
            switch (yyruleno)
            {
                case 320:
                    {
                        // Three symbols: offset 2 holds the token stored in _stTrunacate, offset 1
                        // the token stored in _stTable, and offset 0 the table name. The name is
                        // read from yyTLz_Node rather than yyTSourceToken because that symbol
                        // carries a node, not a token.
                        a.yyval.yyTLz_Node = Self.yaccmakenode(_TMssqlTruncateTable.adz.ifa, true);
                        ((_TMssqlTruncateTable)(a.yyval.yyTLz_Node))._stTrunacate = a.yyv[a.yysp - (2) - 1].yyTSourceToken;
                        ((_TMssqlTruncateTable)(a.yyval.yyTLz_Node))._stTable = a.yyv[a.yysp - (1) - 1].yyTSourceToken;
                        ((_TMssqlTruncateTable)(a.yyval.yyTLz_Node))._ndTableName = a.yyv[a.yysp - (0) - 1].yyTLz_Node;
                        break;
                    }

                case 321:
                    {
                        a.yyval = a.yyv[a.yysp - (0) - 1];
                        break;
                    }

                case 322:
                    {
                        a.yyval = a.yyv[a.yysp - (0) - 1];
                        break;
                    }

                case 323:
                    {
                        a.yyval = a.yyv[a.yysp - (0) - 1];
                        break;
                    }

                case 324:
                    {
                        // Rule 324 spans four symbols: the set keyword at offset 3, the
                        // variable-name token at offset 2, the equal token at offset 1 and the
                        // expression at offset 0, cast to TLzCustomExpression. The name is not
                        // stored as a raw token; it is wrapped in the TLz_Attr node built next.
                        a.yyval.yyTLz_Node = Self.yaccmakenode(_TMssqlSet.Meta.Instance, true);
                        ((_TMssqlSet)(a.yyval.yyTLz_Node))._setType = TLzMssqlSetType.mstLocalVar;
                        ((_TMssqlSet)(a.yyval.yyTLz_Node))._kwset = a.yyv[a.yysp - (3) - 1].yyTSourceToken;
                        ((_TMssqlSet)(a.yyval.yyTLz_Node))._kwEqual = a.yyv[a.yysp - (1) - 1].yyTSourceToken;
                        ((_TMssqlSet)(a.yyval.yyTLz_Node))._ndExpr = ((TLzCustomExpression)(a.yyv[a.yysp - (0) - 1].yyTLz_Node));
                        // tmpnode is a parser field shared across reductions, so the TLz_Attr is
                        // filled and attached to _ndVar within this case; a later reduction that
                        // reassigns tmpnode does not unhook it. relname gets the name token, while
                        // paramNo, attrs and indirection are set to null, giving a one-part name.
                        Self.tmpnode = Self.yaccmakenode(TLz_Attr.MetaClass.Instance, true);
                        ((TLz_Attr)(Self.tmpnode)).relname = a.yyv[a.yysp - (2) - 1].yyTSourceToken;
                        ((TLz_Attr)(Self.tmpnode)).paramNo = null;
                        ((TLz_Attr)(Self.tmpnode)).attrs = null;
                        ((TLz_Attr)(Self.tmpnode)).indirection = null;
                        ((_TMssqlSet)(a.yyval.yyTLz_Node))._ndVar = ((TLz_Attr)(Self.tmpnode));
                        break;
                    }
            }
            ;
        }

        /// <summary>
        /// Handles rules 325 and 326, which both yield _TMssqlSet nodes: one assigns to a name with
        /// a separator and a second part, the other assigns a cursor definition to a variable.
        /// </summary>
        private static void dht([System.Runtime.InteropServices.In] TLzParserMssqlSql Self, [System.Runtime.InteropServices.In] ref YYParserData__yystack a, int yyruleno)
        {
            switch (yyruleno)
            {
                case 325:
                    {
                        // Rule 325 has six symbols: the set keyword at offset 5, the name at 4, a
                        // separator token at 3, a second name part at 2, the equal token at 1 and
                        // the expression at 0. It keeps mstLocalVar, the same type as rule 324, so
                        // the two forms differ in the node only through the attr node's _tokensep
                        // and attrs.
                        a.yyval.yyTLz_Node = Self.yaccmakenode(_TMssqlSet.Meta.Instance, true);
                        ((_TMssqlSet)(a.yyval.yyTLz_Node))._setType = TLzMssqlSetType.mstLocalVar;
                        ((_TMssqlSet)(a.yyval.yyTLz_Node))._kwset = a.yyv[a.yysp - (5) - 1].yyTSourceToken;
                        ((_TMssqlSet)(a.yyval.yyTLz_Node))._kwEqual = a.yyv[a.yysp - (1) - 1].yyTSourceToken;
                        ((_TMssqlSet)(a.yyval.yyTLz_Node))._ndExpr = ((TLzCustomExpression)(a.yyv[a.yysp - (0) - 1].yyTLz_Node));
                        // Unlike rule 324, the attr node records the separator and an attrs list
                        // built by yaccmakeList1 from the offset-2 token. With a.yysp at 20, that
                        // token is a.yyv[17] and the separator is a.yyv[16].
                        Self.tmpnode = Self.yaccmakenode(TLz_Attr.MetaClass.Instance, true);
                        ((TLz_Attr)(Self.tmpnode)).relname = a.yyv[a.yysp - (4) - 1].yyTSourceToken;
                        ((TLz_Attr)(Self.tmpnode))._tokensep = a.yyv[a.yysp - (3) - 1].yyTSourceToken;
                        ((TLz_Attr)(Self.tmpnode)).paramNo = null;
                        ((TLz_Attr)(Self.tmpnode)).attrs = Self.yaccmakeList1(a.yyv[a.yysp - (2) - 1].yyTSourceToken, true)
                        ;
                        ((TLz_Attr)(Self.tmpnode)).indirection = null;
                        ((_TMssqlSet)(a.yyval.yyTLz_Node))._ndVar = ((TLz_Attr)(Self.tmpnode));
                        break;
                    }

                case 326:
                    {
                        // Rule 326 has eleven symbols: the set keyword at offset 10, the variable
                        // name at 9, equal at 8, the token kept in _kwCursor at 7, the token kept
                        // in _stLocalGlobal at 6, four option tokens at offsets 5 down to 2 stored
                        // left to right in _ndOpt1 to _ndOpt4, _kwfor at 1 and the query node at
                        // 0. Offset 10 reaches a.yyv[a.yysp - 11], so every read depends on the
                        // rule keeping exactly this symbol count.
                        a.yyval.yyTLz_Node = Self.yaccmakenode(_TMssqlSet.Meta.Instance, true);
                        ((_TMssqlSet)(a.yyval.yyTLz_Node))._setType = TLzMssqlSetType.mstLocalVarCursor;
                        ((_TMssqlSet)(a.yyval.yyTLz_Node))._kwset = a.yyv[a.yysp - (10) - 1].yyTSourceToken;
                        ((_TMssqlSet)(a.yyval.yyTLz_Node))._kwEqual = a.yyv[a.yysp - (8) - 1].yyTSourceToken;
                        ((_TMssqlSet)(a.yyval.yyTLz_Node))._kwCursor = a.yyv[a.yysp - (7) - 1].yyTSourceToken;
                        ((_TMssqlSet)(a.yyval.yyTLz_Node))._stLocalGlobal = a.yyv[a.yysp - (6) - 1].yyTSourceToken;
                        ((_TMssqlSet)(a.yyval.yyTLz_Node))._ndOpt1 = a.yyv[a.yysp - (5) - 1].yyTSourceToken;
                        ((_TMssqlSet)(a.yyval.yyTLz_Node))._ndOpt2 = a.yyv[a.yysp - (4) - 1].yyTSourceToken;
                        ((_TMssqlSet)(a.yyval.yyTLz_Node))._ndOpt3 = a.yyv[a.yysp - (3) - 1].yyTSourceToken;
                        ((_TMssqlSet)(a.yyval.yyTLz_Node))._ndOpt4 = a.yyv[a.yysp - (2) - 1].yyTSourceToken;
                        ((_TMssqlSet)(a.yyval.yyTLz_Node))._kwfor = a.yyv[a.yysp - (1) - 1].yyTSourceToken;
                        ((_TMssqlSet)(a.yyval.yyTLz_Node))._ndSubquery = a.yyv[a.yysp - (0) - 1].yyTLz_Node;
                        // The variable is wrapped as in rule 324: a one-part TLz_Attr with only
                        // relname set, here from offset 9.
                        Self.tmpnode = Self.yaccmakenode(TLz_Attr.MetaClass.Instance, true);
                        ((TLz_Attr)(Self.tmpnode)).relname = a.yyv[a.yysp - (9) - 1].yyTSourceToken;
                        ((TLz_Attr)(Self.tmpnode)).paramNo = null;
                        ((TLz_Attr)(Self.tmpnode)).attrs = null;
                        ((TLz_Attr)(Self.tmpnode)).indirection = null;
                        ((_TMssqlSet)(a.yyval.yyTLz_Node))._ndVar = ((TLz_Attr)(Self.tmpnode));
                        break;
                    }
            }
            ;
        }

        /// <summary>
        /// Handles rules 327 and 328: a set statement kept only as raw tokens, and a set statement
        /// that calls a member on a qualified name with one string argument.
        /// </summary>
        private static void dhu([System.Runtime.InteropServices.In] TLzParserMssqlSql Self, [System.Runtime.InteropServices.In] ref YYParserData__yystack a, int yyruleno)
        {
            switch (yyruleno)
            {
                case 327:
                    {
                        // Rule 327 reads two symbols. Both tokens go into RawTokens in source
                        // order, offset 1 before offset 0, and only the last token is passed to
                        // make_stmt. _setType is assigned mstSetCmd after make_stmt returns.
                        a.yyval.yyTLz_Node = Self.yaccmakenode(_TMssqlSet.Meta.Instance, true);
                        ((_TMssqlSet)(a.yyval.yyTLz_Node)).RawTokens.Add(a.yyv[a.yysp - (1) - 1].yyTSourceToken);
                        ((_TMssqlSet)(a.yyval.yyTLz_Node)).RawTokens.Add(a.yyv[a.yysp - (0) - 1].yyTSourceToken);
                        Self.make_stmt(a.yyval.yyTLz_Node, a.yyv[a.yysp - (0) - 1].yyTSourceToken)
                        ;
                        ((_TMssqlSet)(a.yyval.yyTLz_Node))._setType = TLzMssqlSetType.mstSetCmd;
                        break;
                    }

                case 328:
                    {
                        // Rule 328 spans seven symbols: the set keyword at offset 6, the name,
                        // separator and member tokens at 5, 4 and 3, an opening parenthesis at 2,
                        // a string token at 1 and a closing parenthesis at 0. Everything after the
                        // keyword becomes one TLz_FuncCall stored in _ndFunc.
                        a.yyval.yyTLz_Node = Self.yaccmakenode(_TMssqlSet.Meta.Instance, true);
                        ((_TMssqlSet)(a.yyval.yyTLz_Node))._setType = TLzMssqlSetType.mstXmlMethod;
                        ((_TMssqlSet)(a.yyval.yyTLz_Node))._kwset = a.yyv[a.yysp - (6) - 1].yyTSourceToken;
                        // temp_node and temp_node1 are shared parser fields used as scratch. The
                        // call node is created first and the attr node second. The attr becomes
                        // the call's funcname before the call is attached to the set node, so both
                        // fields are free for later reductions once this case ends.
                        Self.temp_node = Self.yaccmakenode(TLz_FuncCall.FuncCallClass.Instance, true);
                        // The function name is built like rule 325's variable: relname, separator
                        // and an attrs list from one token. The single argument is an expression
                        // that yaccmakeExprFromConst makes from the offset-1 token, tagged
                        // T_String. All three aggregate flags are set to false.
                        Self.temp_node1 = Self.yaccmakenode(TLz_Attr.MetaClass.Instance, true);
                        ((TLz_Attr)(Self.temp_node1)).relname = a.yyv[a.yysp - (5) - 1].yyTSourceToken;
                        ((TLz_Attr)(Self.temp_node1))._tokensep = a.yyv[a.yysp - (4) - 1].yyTSourceToken;
                        ((TLz_Attr)(Self.temp_node1)).paramNo = null;
                        ((TLz_Attr)(Self.temp_node1)).attrs = Self.yaccmakeList1(a.yyv[a.yysp - (3) - 1].yyTSourceToken, true)
                        ;
                        ((TLz_Attr)(Self.temp_node1)).indirection = null;
                        ((TLz_FuncCall)(Self.temp_node)).funcname = ((TLz_Attr)(Self.temp_node1));
                        ((TLz_FuncCall)(Self.temp_node)).args = Self.yaccmakeList1(Self.yaccmakeExprFromConst(
                                    a.yyv[a.yysp - (1) - 1].yyTSourceToken, TNodeTag.T_String), true);
                        ((TLz_FuncCall)(Self.temp_node)).agg_star = false;
                        ((TLz_FuncCall)(Self.temp_node)).agg_distinct = false;
                        ((TLz_FuncCall)(Self.temp_node)).agg_all = false;
                        ((TLz_FuncCall)(Self.temp_node))._stLparen = a.yyv[a.yysp - (2) - 1].yyTSourceToken;
                        ((TLz_FuncCall)(Self.temp_node))._stRparen = a.yyv[a.yysp - (0) - 1].yyTSourceToken;
                        ((_TMssqlSet)(a.yyval.yyTLz_Node))._ndFunc = ((TLz_FuncCall)(Self.temp_node));
                        break;
                    }
            }
            ;
        }
        #endregion ParseStatement

        #region Set
        /// <summary>
        /// Handles rules 329 to 337. Each case either forwards offset 0 or yields a null token.
        /// </summary>
        private static void dhv([System.Runtime.InteropServices.In] ref YYParserData__yystack a, int yyruleno)
        {
            switch (yyruleno)
            {
                case 329:
                    {
                        a.yyval = a.yyv[a.yysp - (0) - 1];
                        break;
                    }

                case 330:
                    {
                        a.yyval = a.yyv[a.yysp - (0) - 1];
                        break;
                    }

                case 331:
                    {
                        // Only the yyTSourceToken field of a.yyval is set to null; the other
                        // fields of a.yyval are not touched here. A parent action that stores this
                        // symbol's token, as the set and begin-transaction actions do, therefore
                        // stores null in that node field.
                        a.yyval.yyTSourceToken = null;
                        break;
                    }

                case 332:
                    {
                        a.yyval = a.yyv[a.yysp - (0) - 1];
                        break;
                    }

                case 333:
                    {
                        a.yyval = a.yyv[a.yysp - (0) - 1];
                        break;
                    }

                case 334:
                    {
                        // Rule 334 gives the same null-token result as rule 331.
                        a.yyval.yyTSourceToken = null;
                        break;
                    }

                case 335:
                    {
                        a.yyval = a.yyv[a.yysp - (0) - 1];
                        break;
                    }

                case 336:
                    {
                        a.yyval = a.yyv[a.yysp - (0) - 1];
                        break;
                    }

                case 337:
                    {
                        a.yyval = a.yyv[a.yysp - (0) - 1];
                        break;
                    }
            }
            ;
        }

        /// <summary>
        /// Handles rules 338 to 345, which use the same two action shapes as the previous method:
        /// pass-throughs, and null tokens for rules 339, 343 and 345.
        /// </summary>
        private static void dhw([System.Runtime.InteropServices.In] ref YYParserData__yystack a, int yyruleno)
        {
            switch (yyruleno)
            {
                case 338:
                    {
                        a.yyval = a.yyv[a.yysp - (0) - 1];
                        break;
                    }

                case 339:
                    {
                        // As in rule 331, only the token field is cleared.
                        a.yyval.yyTSourceToken = null;
                        break;
                    }

                case 340:
                    {
                        a.yyval = a.yyv[a.yysp - (0) - 1];
                        break;
                    }

                case 341:
                    {
                        a.yyval = a.yyv[a.yysp - (0) - 1];
                        break;
                    }

                case 342:
                    {
                        a.yyval = a.yyv[a.yysp - (0) - 1];
                        break;
                    }

                case 343:
                    {
                        a.yyval.yyTSourceToken = null;
                        break;
                    }

                case 344:
                    {
                        a.yyval = a.yyv[a.yysp - (0) - 1];
                        break;
                    }

                case 345:
                    {
                        a.yyval.yyTSourceToken = null;
                        break;
                    }
            }
            ;
        }
        #endregion Set

        #region BeginTran
        /// <summary>
        /// Handles rules 346 to 348, which build _TMssqlBeginTran nodes from 4, 6 and 7 symbols.
        /// Each longer rule fills every field of the shorter one plus more. Because offsets count
        /// from the right end, a field sits at a different offset in each rule: _stBegin is at
        /// offset 3, 5 and 6.
        /// </summary>
        private static void dhx([System.Runtime.InteropServices.In] TLzParserMssqlSql Self, [System.Runtime.InteropServices.In] ref YYParserData__yystack a, int yyruleno)
        {
            switch (yyruleno)
            {
                case 346:
                    {
                        // Rule 346 reads the tokens for _stBegin, _stDistributed, _stTran and
                        // _stTransactionName at offsets 3 to 0. _stWith, _stMark and
                        // _stDescription are not assigned here, so they keep whatever value
                        // yaccmakenode gave the new node.
                        a.yyval.yyTLz_Node = Self.yaccmakenode(_TMssqlBeginTran.aea.ifb, true);
                        ((_TMssqlBeginTran)(a.yyval.yyTLz_Node))._stBegin = a.yyv[a.yysp - (3) - 1].yyTSourceToken;
                        ((_TMssqlBeginTran)(a.yyval.yyTLz_Node))._stDistributed = a.yyv[a.yysp - (2) - 1].yyTSourceToken;
                        ((_TMssqlBeginTran)(a.yyval.yyTLz_Node))._stTran = a.yyv[a.yysp - (1) - 1].yyTSourceToken;
                        ((_TMssqlBeginTran)(a.yyval.yyTLz_Node))._stTransactionName = a.yyv[a.yysp - (0) - 1].yyTSourceToken;
                        break;
                    }

                case 347:
                    {
                        // Rule 347 adds _stWith at offset 1 and _stMark at offset 0 after the
                        // name. With a.yysp at 30, _stBegin is read from a.yyv[24].
                        a.yyval.yyTLz_Node = Self.yaccmakenode(_TMssqlBeginTran.aea.ifb, true);
                        ((_TMssqlBeginTran)(a.yyval.yyTLz_Node))._stBegin = a.yyv[a.yysp - (5) - 1].yyTSourceToken;
                        ((_TMssqlBeginTran)(a.yyval.yyTLz_Node))._stDistributed = a.yyv[a.yysp - (4) - 1].yyTSourceToken;
                        ((_TMssqlBeginTran)(a.yyval.yyTLz_Node))._stTran = a.yyv[a.yysp - (3) - 1].yyTSourceToken;
                        ((_TMssqlBeginTran)(a.yyval.yyTLz_Node))._stTransactionName = a.yyv[a.yysp - (2) - 1].yyTSourceToken;
                        ((_TMssqlBeginTran)(a.yyval.yyTLz_Node))._stWith = a.yyv[a.yysp - (1) - 1].yyTSourceToken;
                        ((_TMssqlBeginTran)(a.yyval.yyTLz_Node))._stMark = a.yyv[a.yysp - (0) - 1].yyTSourceToken;
                        break;
                    }

                case 348:
                    {
                        // Rule 348 adds a trailing _stDescription at offset 0, which moves every
                        // earlier token one place further left than in rule 347.
                        a.yyval.yyTLz_Node = Self.yaccmakenode(_TMssqlBeginTran.aea.ifb, true);
                        ((_TMssqlBeginTran)(a.yyval.yyTLz_Node))._stBegin = a.yyv[a.yysp - (6) - 1].yyTSourceToken;
                        ((_TMssqlBeginTran)(a.yyval.yyTLz_Node))._stDistributed = a.yyv[a.yysp - (5) - 1].yyTSourceToken;
                        ((_TMssqlBeginTran)(a.yyval.yyTLz_Node))._stTran = a.yyv[a.yysp - (4) - 1].yyTSourceToken;
                        ((_TMssqlBeginTran)(a.yyval.yyTLz_Node))._stTransactionName = a.yyv[a.yysp - (3) - 1].yyTSourceToken;
                        ((_TMssqlBeginTran)(a.yyval.yyTLz_Node))._stWith = a.yyv[a.yysp - (2) - 1].yyTSourceToken;
                        ((_TMssqlBeginTran)(a.yyval.yyTLz_Node))._stMark = a.yyv[a.yysp - (1) - 1].yyTSourceToken;
                        ((_TMssqlBeginTran)(a.yyval.yyTLz_Node))._stDescription = a.yyv[a.yysp - (0) - 1].yyTSourceToken;
                        break;
                    }
            }
            ;
        }
        #endregion BeginTran

        #region Raiserror
        /// <summary>
        /// Handles rules 349 to 356: five pass-throughs, two null-token results (352 and 355), and
        /// the parenthesized raiserror node.
        /// </summary>
        private static void dhy([System.Runtime.InteropServices.In] TLzParserMssqlSql Self, [System.Runtime.InteropServices.In] ref YYParserData__yystack a, int yyruleno)
        {
            switch (yyruleno)
            {
                case 349:
                    {
                        a.yyval = a.yyv[a.yysp - (0) - 1];
                        break;
                    }

                case 350:
                    {
                        a.yyval = a.yyv[a.yysp - (0) - 1];
                        break;
                    }

                case 351:
                    {
                        a.yyval = a.yyv[a.yysp - (0) - 1];
                        break;
                    }

                case 352:
                    {
                        // As in the set bands, only the token field of a.yyval is cleared.
                        a.yyval.yyTSourceToken = null;
                        break;
                    }

                case 353:
                    {
                        a.yyval = a.yyv[a.yysp - (0) - 1];
                        break;
                    }

                case 354:
                    {
                        a.yyval = a.yyv[a.yysp - (0) - 1];
                        break;
                    }

                case 355:
                    {
                        a.yyval.yyTSourceToken = null;
                        break;
                    }

                case 356:
                    {
                        // _type 1 marks the parenthesized form. Offsets 3 to 0 give the raiserror
                        // token, the opening parenthesis, the parameter list and the closing
                        // parenthesis. The following rules set _type to 2 or 3, so the value tells
                        // which group of fields a node's reduction filled.
                        a.yyval.yyTLz_Node = Self.yaccmakenode(_TMssqlRaiserror.aeb.ifc, true);
                        ((_TMssqlRaiserror)(a.yyval.yyTLz_Node))._type = 1;
                        ((_TMssqlRaiserror)(a.yyval.yyTLz_Node))._stRaiserror = a.yyv[a.yysp - (3) - 1].yyTSourceToken;
                        ((_TMssqlRaiserror)(a.yyval.yyTLz_Node))._stLparen = a.yyv[a.yysp - (2) - 1].yyTSourceToken;
                        ((_TMssqlRaiserror)(a.yyval.yyTLz_Node))._lstParams = a.yyv[a.yysp - (1) - 1].yyTLz_list;
                        ((_TMssqlRaiserror)(a.yyval.yyTLz_Node))._stRparen = a.yyv[a.yysp - (0) - 1].yyTSourceToken;
                        break;
                    }
            }
            ;
        }

        private static void dhz([System.Runtime.InteropServices.In] TLzParserMssqlSql Self, [System.Runtime.InteropServices.In] ref YYParserData__yystack a, int yyruleno)
        {
            switch (yyruleno)
            {
                case 357:
                    {
                        // Rule 357 keeps _type 1 and reads the same four parts as rule 356,
                        // shifted two places left to offsets 5 to 2. It then reads the _stWith
                        // token at offset 1 and the option list at offset 0.
                        a.yyval.yyTLz_Node = Self.yaccmakenode(_TMssqlRaiserror.aeb.ifc, true);
                        ((_TMssqlRaiserror)(a.yyval.yyTLz_Node))._type = 1;
                        ((_TMssqlRaiserror)(a.yyval.yyTLz_Node))._stRaiserror = a.yyv[a.yysp - (5) - 1].yyTSourceToken;
                        ((_TMssqlRaiserror)(a.yyval.yyTLz_Node))._stLparen = a.yyv[a.yysp - (4) - 1].yyTSourceToken;
                        ((_TMssqlRaiserror)(a.yyval.yyTLz_Node))._lstParams = a.yyv[a.yysp - (3) - 1].yyTLz_list;
                        ((_TMssqlRaiserror)(a.yyval.yyTLz_Node))._stRparen = a.yyv[a.yysp - (2) - 1].yyTSourceToken;
                        ((_TMssqlRaiserror)(a.yyval.yyTLz_Node))._stWith = a.yyv[a.yysp - (1) - 1].yyTSourceToken;
                        ((_TMssqlRaiserror)(a.yyval.yyTLz_Node))._lstWithOptions = a.yyv[a.yysp - (0) - 1].yyTLz_list;
                        break;
                    }

                //raiserror 50001 'test msg' 
                case 358:
                    {
                        // _type 2 stores the token at offset 1 in _stMsgId and the token at offset
                        // 0 in _stMsgStr; no parameter list is set.
                        a.yyval.yyTLz_Node = Self.yaccmakenode(_TMssqlRaiserror.aeb.ifc, true);
                        ((_TMssqlRaiserror)(a.yyval.yyTLz_Node))._type = 2;
                        ((_TMssqlRaiserror)(a.yyval.yyTLz_Node))._stRaiserror = a.yyv[a.yysp - (2) - 1].yyTSourceToken;
                        ((_TMssqlRaiserror)(a.yyval.yyTLz_Node))._stMsgId = a.yyv[a.yysp - (1) - 1].yyTSourceToken;
                        ((_TMssqlRaiserror)(a.yyval.yyTLz_Node))._stMsgStr = a.yyv[a.yysp - (0) - 1].yyTSourceToken;
                        break;
                    }

                case 359:
                    {
                        // _type 3 stores the id at offset 1 and reads the trailing symbol as a
                        // list, from yyTLz_list, into _lstSybaseParams. Rule 360 has the same
                        // shape with a comma between the id and the list, and rule 361 has neither
                        // the comma nor the list.
                        a.yyval.yyTLz_Node = Self.yaccmakenode(_TMssqlRaiserror.aeb.ifc, true);
                        ((_TMssqlRaiserror)(a.yyval.yyTLz_Node))._type = 3;
                        ((_TMssqlRaiserror)(a.yyval.yyTLz_Node))._stRaiserror = a.yyv[a.yysp - (2) - 1].yyTSourceToken;
                        ((_TMssqlRaiserror)(a.yyval.yyTLz_Node))._stMsgId = a.yyv[a.yysp - (1) - 1].yyTSourceToken;
                        ((_TMssqlRaiserror)(a.yyval.yyTLz_Node))._lstSybaseParams = a.yyv[a.yysp - (0) - 1].yyTLz_list;
                        break;
                    }
            }
            ;
        }

        /// <summary>
        /// Handles rules 360 to 363: the two remaining _type 3 raiserror forms, and the first
        /// statements built as _TMssqlDummyStmt with a Nodetype tag.
        /// </summary>
        private static void dia([System.Runtime.InteropServices.In] TLzParserMssqlSql Self, [System.Runtime.InteropServices.In] ref YYParserData__yystack a, int yyruleno)
        {
            switch (yyruleno)
            {
                case 360:
                    {
                        // Four symbols: raiserror at offset 3, the id at 2, the comma at 1 and the
                        // list at 0. In these methods _stComma is assigned only here and in rule
                        // 361, where it is null.
                        a.yyval.yyTLz_Node = Self.yaccmakenode(_TMssqlRaiserror.aeb.ifc, true);
                        ((_TMssqlRaiserror)(a.yyval.yyTLz_Node))._type = 3;
                        ((_TMssqlRaiserror)(a.yyval.yyTLz_Node))._stRaiserror = a.yyv[a.yysp - (3) - 1].yyTSourceToken;
                        ((_TMssqlRaiserror)(a.yyval.yyTLz_Node))._stMsgId = a.yyv[a.yysp - (2) - 1].yyTSourceToken;
                        ((_TMssqlRaiserror)(a.yyval.yyTLz_Node))._stComma = a.yyv[a.yysp - (1) - 1].yyTSourceToken;
                        ((_TMssqlRaiserror)(a.yyval.yyTLz_Node))._lstSybaseParams = a.yyv[a.yysp - (0) - 1].yyTLz_list;
                        break;
                    }

                case 361:
                    {
                        // With two symbols, raiserror at offset 1 and the id at offset 0, the
                        // comma and list fields are set to null explicitly. A _type 3 node from
                        // this rule therefore has a null _lstSybaseParams.
                        a.yyval.yyTLz_Node = Self.yaccmakenode(_TMssqlRaiserror.aeb.ifc, true);
                        ((_TMssqlRaiserror)(a.yyval.yyTLz_Node))._type = 3;
                        ((_TMssqlRaiserror)(a.yyval.yyTLz_Node))._stRaiserror = a.yyv[a.yysp - (1) - 1].yyTSourceToken;
                        ((_TMssqlRaiserror)(a.yyval.yyTLz_Node))._stMsgId = a.yyv[a.yysp - (0) - 1].yyTSourceToken;
                        ((_TMssqlRaiserror)(a.yyval.yyTLz_Node))._stComma = null;
                        ((_TMssqlRaiserror)(a.yyval.yyTLz_Node))._lstSybaseParams = null;
                        break;
                    }

                case 362:
                    {
                        // Rules 362 and 363 use the same node class and differ only in the
                        // Nodetype tag, T_MssqlDBCC or T_MssqlRestore. The tag is set before
                        // make_stmt receives the node and the last token. Unlike the stub rules
                        // 266 to 268, nothing is added to RawTokens.
                        a.yyval.yyTLz_Node = Self.yaccmakenode(_TMssqlDummyStmt.adn.ieo, true);
                        ((_TMssqlDummyStmt)(a.yyval.yyTLz_Node)).Nodetype = TNodeTag.T_MssqlDBCC;
                        Self.make_stmt(a.yyval.yyTLz_Node, a.yyv[a.yysp - (0) - 1].yyTSourceToken)
                        ;
                        break;
                    }

                case 363:
                    {
                        a.yyval.yyTLz_Node = Self.yaccmakenode(_TMssqlDummyStmt.adn.ieo, true);
                        ((_TMssqlDummyStmt)(a.yyval.yyTLz_Node)).Nodetype = TNodeTag.T_MssqlRestore;
                        Self.make_stmt(a.yyval.yyTLz_Node, a.yyv[a.yysp - (0) - 1].yyTSourceToken)
                        ;
                        break;
                    }
            }
            ;
        }
        #endregion Raiserror

        #region Misc Stmt
        /// <summary>
        /// Handles rules 364 to 367 with the same _TMssqlDummyStmt pattern, tagged T_MssqlWaitfor,
        /// T_MssqlBackup, T_MssqlRevoke and T_MssqlReadText.
        /// </summary>
        private static void dib([System.Runtime.InteropServices.In] TLzParserMssqlSql Self, [System.Runtime.InteropServices.In] ref YYParserData__yystack a, int yyruleno)
        {
            switch (yyruleno)
            {
                case 364:
                    {
                        // The action reads no symbol left of offset 0; only the rightmost token
                        // reaches make_stmt along with the tagged node.
                        a.yyval.yyTLz_Node = Self.yaccmakenode(_TMssqlDummyStmt.adn.ieo, true);
                        ((_TMssqlDummyStmt)(a.yyval.yyTLz_Node)).Nodetype = TNodeTag.T_MssqlWaitfor;
                        Self.make_stmt(a.yyval.yyTLz_Node, a.yyv[a.yysp - (0) - 1].yyTSourceToken)
                        ;
                        break;
                    }

                case 365:
                    {
                        a.yyval.yyTLz_Node = Self.yaccmakenode(_TMssqlDummyStmt.adn.ieo, true);
                        ((_TMssqlDummyStmt)(a.yyval.yyTLz_Node)).Nodetype = TNodeTag.T_MssqlBackup;
                        // Same shape as rule 364, with only the Nodetype tag changed.
                        Self.make_stmt(a.yyval.yyTLz_Node, a.yyv[a.yysp - (0) - 1].yyTSourceToken)
                        ;
                        break;
                    }

                case 366:
                    {
                        a.yyval.yyTLz_Node = Self.yaccmakenode(_TMssqlDummyStmt.adn.ieo, true);
                        ((_TMssqlDummyStmt)(a.yyval.yyTLz_Node)).Nodetype = TNodeTag.T_MssqlRevoke;
                        Self.make_stmt(a.yyval.yyTLz_Node, a.yyv[a.yysp - (0) - 1].yyTSourceToken)
                        ;
                        break;
                    }

                case 367:
                    {
                        // Rule 367 is the highest handled by these methods. In dib, any number
                        // above 367 matches no case and leaves a.yyval unchanged.
                        a.yyval.yyTLz_Node = Self.yaccmakenode(_TMssqlDummyStmt.adn.ieo, true);
                        ((_TMssqlDummyStmt)(a.yyval.yyTLz_Node)).Nodetype = TNodeTag.T_MssqlReadText;
                        Self.make_stmt(a.yyval.yyTLz_Node, a.yyv[a.yysp - (0) - 1].yyTSourceToken)
                        ;
                        break;
                    }
            }
            ;
        }
        #endregion Misc Stmt
    }
}
