/*
 * Turns parse-tree nodes of a SQL statement into the statement's object model: select-list
 * expressions become fields, join expressions become join trees, and table references become table
 * objects. It also renders comma-separated lists as text, pretty text or XML, and walks them with
 * a visitor. ExpressionToField and AnalyzeTableElement build a nested statement object for each
 * subquery. They copy the parent's table and field token callbacks onto it, parse it against the
 * parent and add it to the parent's yaccobj list. AnalyzeJoin recurses through join nodes and
 * calls AnalyzeTableElement on the table references it finds. Formatting state is read from and
 * changed in the shared lzbasetype.gFmtOpt, not held per statement.
 */
using System;
namespace gudusoft.gsqlparser.Units {
    internal sealed class sqlstatement {
        /// <summary>
        /// Filled by the static constructor with 21 upper-case hint names. IsTableHint loops over
        /// exactly 21 entries, so adding a name means growing the array and changing that loop
        /// bound together.
        /// </summary>
        internal static readonly string[] TableHintNames;
        public const char SingleSpace = ' ';
        /// <summary>
        /// Fills pcField from a select-list node. A select node becomes a subquery field. An
        /// expression node becomes an attribute, subquery or expression field, chosen by its
        /// operator. A null node, or any other node type, leaves the field untouched. For MSSQL
        /// selects, the alias form "alias = expr" is recognised first and the alias token is
        /// recorded on the field.
        /// </summary>
        public static void ExpressionToField(TCustomSqlStatement pSqlStatement, TLz_Node pcNode, TLzField pcField) {
            if (pcNode != null) {
                if (pcNode.Nodetype == TNodeTag.T_Expr || pcNode.Nodetype == TNodeTag.T_SelectStmt) {
                    // Set before any sub-parse, so the field carries the statement's vendor
                    // whichever branch follows.
                    pcField.DBVendor = pSqlStatement.DBVendor;
                    if (pcNode.Nodetype == TNodeTag.T_SelectStmt) {
                        // A bare select node has no statement object yet, so one is created with
                        // the outer statement's vendor and given the node as its root.
                        TSelectSqlStatement tSelectSqlStatement = new TSelectSqlStatement(pSqlStatement.DBVendor);
                        tSelectSqlStatement.Root = pcNode;
                        // Copying both callbacks lets table and field tokens found inside the
                        // subquery reach the same handlers as tokens in the outer statement.
                        tSelectSqlStatement.set_OnTableToken(pSqlStatement.get_OnTableToken());
                        tSelectSqlStatement.set_OnFieldToken(pSqlStatement.get_OnFieldToken());
                        // Location and parentNode tie the subquery back to this field. They must
                        // be set before DoParseStatement, which receives the outer statement as
                        // its parent.
                        tSelectSqlStatement.Location = TLzOwnerLocation.elfield;
                        tSelectSqlStatement.parentNode = pcField;
                        tSelectSqlStatement.DoParseStatement(pSqlStatement);
                        // Registered in the outer statement's yaccobj list only after its own
                        // parse has finished.
                        pSqlStatement.yaccobj.Add(tSelectSqlStatement);
                        pcField.FieldType = TLzFieldType.lftSubquery;
                        pcField.SubQuery = tSelectSqlStatement;
                    } else {
                        TLzCustomExpression tLzCustomExpression = pcNode as TLzCustomExpression;
                        bool flag = false;
                        // Detects the MSSQL alias syntax in a select list, where the left side of
                        // "=" names the column. For "SELECT total = o.qty" the left operand holds
                        // total and the right operand holds o.qty. Other vendors, other statement
                        // types and non-assignment operators skip straight to the general dispatch
                        // below.
                        if (pSqlStatement.DBVendor == TDBVendor.dbvmssql && pSqlStatement.SqlStatementType == TSqlStatementType.sstSelect && tLzCustomExpression.oper == TLzOpType.Expr_Assign) {
                            // The alias token is taken from the inner node of the left operand. A
                            // constant yields its value token, as in 'total' = o.qty. Any other
                            // operator is read as an attribute and yields its last token.
                            TLzOpType oper = ((TLzCustomExpression) tLzCustomExpression.lexpr).oper;
                            TSourceToken tSourceToken;
                            switch (oper) {
                                case TLzOpType.Expr_Attr:
                                    tSourceToken = ((TLz_Attr)((TLzCustomExpression) tLzCustomExpression.lexpr).lexpr).LastToken;
                                    break;
                                case TLzOpType.Expr_Const:
                                    tSourceToken = ((TLz_Const)((TLzCustomExpression) tLzCustomExpression.lexpr).lexpr).valtoken;
                                    break;
                                default:
                                    tSourceToken = ((TLz_Attr)((TLzCustomExpression) tLzCustomExpression.lexpr).lexpr).LastToken;
                                    break;
                            }
                            // A left side that is a SQL variable, as in "@v = o.qty", is a
                            // variable assignment and not an alias. The flag then stays false, and
                            // the general dispatch stores the whole assignment as an expression
                            // field.
                            if (tSourceToken.TokenType != TTokenType.ttSqlVar) {
                                flag = true;
                                // Marks the token as a field alias at the alias location. Both the
                                // alias token and the "=" token are kept on the field, so the
                                // original form can be told apart from "expr AS alias".
                                tSourceToken.DBObjType = TDBObjType.ttObjFieldAlias;
                                tSourceToken.Location = TLzOwnerLocation.elfieldAlias;
                                pcField.MssqlOldSyntaxAliasToken = tSourceToken;
                                pcField.MssqlOldSyntaxAliasEqualToken = tLzCustomExpression.opname;
                                // The right side of the alias assignment is dispatched the same
                                // three ways as the general case below: attribute, subquery or any
                                // other expression.
                                if (((TLzCustomExpression) tLzCustomExpression.rexpr).oper == TLzOpType.Expr_Attr) {
                                    pcField.FieldType = TLzFieldType.lftAttr;
                                    pcField.FieldAttr = ((TLzCustomExpression) tLzCustomExpression.rexpr).lexpr as TLz_Attr;
                                    pcField.FieldAttr.doParse(pSqlStatement, pcField, TLzOwnerLocation.elfieldbyattr);
                                } else if (((TLzCustomExpression) tLzCustomExpression.rexpr).oper == TLzOpType.Expr_subquery) {
                                    pcField.FieldType = TLzFieldType.lftSubquery;
                                    pcField.SubQuery = ((TLzCustomExpression) tLzCustomExpression.rexpr).lexpr as TSelectSqlStatement;
                                    pcField.SubQuery.Location = TLzOwnerLocation.elfield;
                                    pcField.SubQuery.parentNode = pcField;
                                    pcField.SubQuery.DoParseStatement(pSqlStatement);
                                    // The shared gFmtOpt.SubqueryInExpr counter is decremented
                                    // after the subquery has been parsed. The general subquery
                                    // branch below does the same, so a change to one branch should
                                    // be mirrored in the other.
                                    lzbasetype.gFmtOpt.SubqueryInExpr--;
                                } else {
                                    pcField.FieldType = TLzFieldType.lftExpression;
                                    pcField.FieldExpr = tLzCustomExpression.rexpr as TLzCustomExpression;
                                    pcField.FieldExpr.doParse(pSqlStatement, TLzOwnerLocation.elfieldbyexpr, true, null);
                                }
                                // The field token event is raised for the alias only after the
                                // field's type and content are set, so the handler sees a complete
                                // field.
                                pSqlStatement.DoOnFieldTokenEvent(pcField, tSourceToken, null, false);
                            }
                        }
                        // After an alias assignment has been handled, the operator is still
                        // Expr_Assign, so neither of the first two branches matches. The flag then
                        // stops the last branch from overwriting the field with the whole
                        // assignment.
                        if (tLzCustomExpression.oper == TLzOpType.Expr_Attr) {
                            pcField.FieldType = TLzFieldType.lftAttr;
                            pcField.FieldAttr = tLzCustomExpression.lexpr as TLz_Attr;
                            pcField.FieldAttr.doParse(pSqlStatement, pcField, TLzOwnerLocation.elfieldbyattr);
                        } else if (tLzCustomExpression.oper == TLzOpType.Expr_subquery) {
                            pcField.FieldType = TLzFieldType.lftSubquery;
                            pcField.SubQuery = tLzCustomExpression.lexpr as TSelectSqlStatement;
                            pcField.SubQuery.Location = TLzOwnerLocation.elfield;
                            pcField.SubQuery.parentNode = pcField;
                            pcField.SubQuery.DoParseStatement(pSqlStatement);
                            lzbasetype.gFmtOpt.SubqueryInExpr--;
                        } else if (!flag) {
                            pcField.FieldType = TLzFieldType.lftExpression;
                            pcField.FieldExpr = tLzCustomExpression;
                            pcField.FieldExpr.doParse(pSqlStatement, TLzOwnerLocation.elfieldbyexpr, true, null);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Builds a TLzJoin from a join expression tree. pcJoin is the join being filled across
        /// recursive calls, and IsSub says whether a parenthesised join should become a separate
        /// sub-join. The left side supplies the driving table and each right side is appended as a
        /// join item. For a left-nested tree ((a JOIN b) JOIN c) the result has JoinTable a and
        /// JoinItems [b, c]. A null pcJoinExpr returns pcJoin unchanged, which may be null.
        /// </summary>
        public static TLzJoin AnalyzeJoin(TCustomSqlStatement pSqlStatement, TLz_JoinExpr pcJoinExpr, TLzJoin pcJoin, bool IsSub) {
            TLzJoin tLzJoin = pcJoin;
            TLzJoinItem tLzJoinItem = null;
            if (pcJoinExpr != null) {
                // A nested node stands for a parenthesised join. Its first two raw tokens are
                // stored with whichever join ends up representing it.
                if (pcJoinExpr.jointype == TJoinType.JOIN_NESTED) {
                    // As a sub-join, the inner expression is built into a fresh join (null pcJoin,
                    // IsSub true) held in JoinJoin. The alias and the two raw tokens go onto that
                    // inner join, and its NestedLevel is raised by one.
                    if (IsSub) {
                        if (tLzJoin == null) {
                            tLzJoin = new TLzJoin(pSqlStatement);
                        }
                        tLzJoin.JoinJoin = sqlstatement.AnalyzeJoin(pSqlStatement, pcJoinExpr.larg as TLz_JoinExpr, null, true);
                        tLzJoin.JoinTableType = TJoinTableType.jttJoin;
                        if (pcJoinExpr.newalias != null) {
                            tLzJoin.JoinJoin.Alias = pcJoinExpr.newalias.aliastext;
                            tLzJoin.JoinJoin.AliasWithAs = pcJoinExpr.newalias._withas;
                            tLzJoin.JoinJoin.newalias = pcJoinExpr.newalias;
                        }
                        tLzJoin.JoinJoin.RawTokens.Add(pcJoinExpr.RawTokens[0]);
                        tLzJoin.JoinJoin.RawTokens.Add(pcJoinExpr.RawTokens[1]);
                        tLzJoin.JoinJoin.NestedLevel++;
                    } else {
                        // Otherwise the nesting is folded into the current join. A new join takes
                        // the alias and the first two raw tokens directly. An existing join gets
                        // the tokens inserted at NestedLevel instead.
                        if (tLzJoin == null) {
                            tLzJoin = new TLzJoin(pSqlStatement);
                            if (pcJoinExpr.newalias != null) {
                                tLzJoin.Alias = pcJoinExpr.newalias.aliastext;
                                tLzJoin.AliasWithAs = pcJoinExpr.newalias._withas;
                                tLzJoin.newalias = pcJoinExpr.newalias;
                            }
                            tLzJoin.RawTokens.Add(pcJoinExpr.RawTokens[0]);
                            tLzJoin.RawTokens.Add(pcJoinExpr.RawTokens[1]);
                        } else {
                            // Inserting token 1 and then token 0 at the same index leaves them in
                            // source order, inside the tokens of outer levels. With NestedLevel 1
                            // and RawTokens [p0, p1], inserting q1 and then q0 at index 1 gives
                            // [p0, q0, q1, p1].
                            tLzJoin.RawTokens.Insert(tLzJoin.NestedLevel, pcJoinExpr.RawTokens[1]);
                            tLzJoin.RawTokens.Insert(tLzJoin.NestedLevel, pcJoinExpr.RawTokens[0]);
                        }
                        // Raised before recursing so that deeper nesting levels insert their
                        // tokens further inward.
                        tLzJoin.NestedLevel++;
                        // Recursing with the same join and IsSub false attaches the inner tables
                        // to this join rather than to a sub-join.
                        tLzJoin = sqlstatement.AnalyzeJoin(pSqlStatement, pcJoinExpr.larg as TLz_JoinExpr, tLzJoin, false);
                    }
                } else {
                    // For any other join type the left argument is handled first, so the driving
                    // table or left-hand join exists before right items are added.
                    TNodeTag nodetype = pcJoinExpr.larg.Nodetype;
                    if (nodetype != TNodeTag.T_JoinExpr) {
                        // A table on the left becomes the driving table, and a join is created if
                        // none was passed in. A left argument that is neither a join nor a table
                        // reference adds nothing.
                        if (nodetype == TNodeTag.T_TableRef) {
                            if (tLzJoin == null) {
                                tLzJoin = new TLzJoin(pSqlStatement);
                            }
                            tLzJoin.JoinTable = sqlstatement.AnalyzeTableElement(pSqlStatement, pcJoinExpr.larg);
                            tLzJoin.JoinTable.OwnerJoin = tLzJoin;
                            tLzJoin.JoinTableType = TJoinTableType.jttTable;
                        }
                    } else if (tLzJoin != null) {
                        // When a join already exists, a nested left argument is analysed as a
                        // sub-join (IsSub true). With no join yet, the caller's IsSub is passed on
                        // unchanged.
                        tLzJoin = sqlstatement.AnalyzeJoin(pSqlStatement, pcJoinExpr.larg as TLz_JoinExpr, tLzJoin, true);
                    } else {
                        tLzJoin = sqlstatement.AnalyzeJoin(pSqlStatement, pcJoinExpr.larg as TLz_JoinExpr, tLzJoin, IsSub);
                    }
                    // The right argument becomes one join item, holding either a table or a join
                    // built from scratch with IsSub false. Without a join from the left side no
                    // item is created, and the join type and qualifier below are not recorded.
                    TNodeTag nodetype2 = pcJoinExpr.rarg.Nodetype;
                    if (nodetype2 != TNodeTag.T_JoinExpr) {
                        if (nodetype2 == TNodeTag.T_TableRef && tLzJoin != null) {
                            tLzJoinItem = new TLzJoinItem(pSqlStatement);
                            tLzJoinItem.JoinItemTable = sqlstatement.AnalyzeTableElement(pSqlStatement, pcJoinExpr.rarg);
                            tLzJoinItem.JoinItemTable.OwnerJoinItem = tLzJoinItem;
                            tLzJoinItem.JoinItemTableType = TJoinTableType.jttTable;
                            tLzJoin.JoinItems.Add(tLzJoinItem);
                        }
                    } else if (tLzJoin != null) {
                        tLzJoinItem = new TLzJoinItem(pSqlStatement);
                        tLzJoinItem.JoinItemTableType = TJoinTableType.jttJoin;
                        tLzJoinItem.JoinItemJoin = sqlstatement.AnalyzeJoin(pSqlStatement, pcJoinExpr.rarg as TLz_JoinExpr, null, false);
                        tLzJoin.JoinItems.Add(tLzJoinItem);
                    }
                    // Each join type writes its keywords into the item's RawTokens in source
                    // order: the type words, then any join hint, then raw token 0 of the join
                    // expression. Cross, natural and apply joins instead add the expression's
                    // first two raw tokens.
                    if (tLzJoinItem != null) {
                        if (pcJoinExpr.jointype == TJoinType.JOIN_CROSS) {
                            tLzJoinItem.JoinType = TSelectJoinType.sjtCross;
                            tLzJoinItem.RawTokens.Add(pcJoinExpr.RawTokens[0]);
                            tLzJoinItem.RawTokens.Add(pcJoinExpr.RawTokens[1]);
                        }
                        if (pcJoinExpr.jointype == TJoinType.JOIN_NATURAL) {
                            tLzJoinItem.JoinType = TSelectJoinType.sjtNatural;
                            tLzJoinItem.RawTokens.Add(pcJoinExpr.RawTokens[0]);
                            tLzJoinItem.RawTokens.Add(pcJoinExpr.RawTokens[1]);
                        }
                        if (pcJoinExpr.jointype == TJoinType.JOIN_CROSSAPPLY) {
                            tLzJoinItem.JoinType = TSelectJoinType.sjtCrossApply;
                            tLzJoinItem.RawTokens.Add(pcJoinExpr.RawTokens[0]);
                            tLzJoinItem.RawTokens.Add(pcJoinExpr.RawTokens[1]);
                        }
                        if (pcJoinExpr.jointype == TJoinType.JOIN_OUTERAPPLY) {
                            tLzJoinItem.JoinType = TSelectJoinType.sjtOuterApply;
                            tLzJoinItem.RawTokens.Add(pcJoinExpr.RawTokens[0]);
                            tLzJoinItem.RawTokens.Add(pcJoinExpr.RawTokens[1]);
                        }
                        // A plain JOIN has no type token, so hasInner is set only when an explicit
                        // INNER word was parsed.
                        if (pcJoinExpr.jointype == TJoinType.JOIN_INNER) {
                            tLzJoinItem.JoinType = TSelectJoinType.sjtjoininner;
                            if (pcJoinExpr._join_type != null) {
                                tLzJoinItem.RawTokens.Add(pcJoinExpr._join_type.token1);
                                tLzJoinItem.hasInner = true;
                                tLzJoinItem._stInner = pcJoinExpr._join_type.token1;
                            }
                            if (pcJoinExpr._join_hint != null) {
                                tLzJoinItem.RawTokens.Add(pcJoinExpr._join_hint);
                                tLzJoinItem._stJoinHint = pcJoinExpr._join_hint;
                            }
                            tLzJoinItem.RawTokens.Add(pcJoinExpr.RawTokens[0]);
                        }
                        if (pcJoinExpr.jointype == TJoinType.JOIN_FULL) {
                            tLzJoinItem.JoinType = TSelectJoinType.sjtfull;
                            tLzJoinItem.RawTokens.Add(pcJoinExpr._join_type.token1);
                            if (pcJoinExpr._join_hint != null) {
                                tLzJoinItem.RawTokens.Add(pcJoinExpr._join_hint);
                                tLzJoinItem._stJoinHint = pcJoinExpr._join_hint;
                            }
                            tLzJoinItem.RawTokens.Add(pcJoinExpr.RawTokens[0]);
                        }
                        if (pcJoinExpr.jointype == TJoinType.JOIN_LEFT) {
                            tLzJoinItem.JoinType = TSelectJoinType.sjtleft;
                            tLzJoinItem.RawTokens.Add(pcJoinExpr._join_type.token1);
                            if (pcJoinExpr._join_hint != null) {
                                tLzJoinItem.RawTokens.Add(pcJoinExpr._join_hint);
                                tLzJoinItem._stJoinHint = pcJoinExpr._join_hint;
                            }
                            tLzJoinItem.RawTokens.Add(pcJoinExpr.RawTokens[0]);
                        }
                        if (pcJoinExpr.jointype == TJoinType.JOIN_RIGHT) {
                            tLzJoinItem.JoinType = TSelectJoinType.sjtright;
                            tLzJoinItem.RawTokens.Add(pcJoinExpr._join_type.token1);
                            if (pcJoinExpr._join_hint != null) {
                                tLzJoinItem.RawTokens.Add(pcJoinExpr._join_hint);
                                tLzJoinItem._stJoinHint = pcJoinExpr._join_hint;
                            }
                            tLzJoinItem.RawTokens.Add(pcJoinExpr.RawTokens[0]);
                        }
                        // The outer variants carry two type words, as in LEFT OUTER, so both
                        // token1 and token2 are recorded before the hint.
                        if (pcJoinExpr.jointype == TJoinType.JOIN_FULLOUTER) {
                            tLzJoinItem.JoinType = TSelectJoinType.sjtfullouter;
                            tLzJoinItem.RawTokens.Add(pcJoinExpr._join_type.token1);
                            tLzJoinItem.RawTokens.Add(pcJoinExpr._join_type.token2);
                            if (pcJoinExpr._join_hint != null) {
                                tLzJoinItem.RawTokens.Add(pcJoinExpr._join_hint);
                                tLzJoinItem._stJoinHint = pcJoinExpr._join_hint;
                            }
                            tLzJoinItem.RawTokens.Add(pcJoinExpr.RawTokens[0]);
                        }
                        if (pcJoinExpr.jointype == TJoinType.JOIN_LEFTOUTER) {
                            tLzJoinItem.JoinType = TSelectJoinType.sjtleftouter;
                            tLzJoinItem.RawTokens.Add(pcJoinExpr._join_type.token1);
                            tLzJoinItem.RawTokens.Add(pcJoinExpr._join_type.token2);
                            if (pcJoinExpr._join_hint != null) {
                                tLzJoinItem.RawTokens.Add(pcJoinExpr._join_hint);
                                tLzJoinItem._stJoinHint = pcJoinExpr._join_hint;
                            }
                            tLzJoinItem.RawTokens.Add(pcJoinExpr.RawTokens[0]);
                        }
                        if (pcJoinExpr.jointype == TJoinType.JOIN_RIGHTOUTER) {
                            tLzJoinItem.JoinType = TSelectJoinType.sjtrightouter;
                            tLzJoinItem.RawTokens.Add(pcJoinExpr._join_type.token1);
                            tLzJoinItem.RawTokens.Add(pcJoinExpr._join_type.token2);
                            if (pcJoinExpr._join_hint != null) {
                                tLzJoinItem._stJoinHint = pcJoinExpr._join_hint;
                                tLzJoinItem.RawTokens.Add(pcJoinExpr._join_hint);
                            }
                            tLzJoinItem.RawTokens.Add(pcJoinExpr.RawTokens[0]);
                        }
                        // The ON or USING clause is attached to the item. USING's column list is
                        // converted into a binary expression with
                        // lzexpression.namelisttobinaryexpr, and ON takes its expression as is.
                        // orignode links the built qualifier back to its parse node.
                        if (pcJoinExpr.quals != null && pcJoinExpr.quals.Nodetype == TNodeTag.T_joinqual) {
                            // The cast maps by underlying value, so the parser's join-qualifier
                            // enum and TSelectJoinQual must keep the same order.
                            tLzJoinItem.JoinQualType = (TSelectJoinQual)((TLz_JoinQual) pcJoinExpr.quals).joinqualtype;
                            switch (tLzJoinItem.JoinQualType) {
                                case TSelectJoinQual.sjqUsing:
                                    tLzJoinItem.JoinQual = lzexpression.namelisttobinaryexpr(pSqlStatement, ((TLz_JoinQual) pcJoinExpr.quals).namelist);
                                    break;
                                case TSelectJoinQual.sjqOn:
                                    tLzJoinItem.JoinQual = ((TLz_JoinQual) pcJoinExpr.quals).expr as TLzCustomExpression;
                                    break;
                            }
                            tLzJoinItem.JoinQual.orignode = pcJoinExpr.quals;
                        }
                    }
                }
            }
            return tLzJoin;
        }
        /// <summary>
        /// Visits every item of a token or node list and the separator between consecutive items. A
        /// separator is the next item's TokenBefore, or the list's single _stComma when that is
        /// null. Nothing is visited for an empty list, and no separator for a single item.
        /// </summary>
        public static void VisitNamelist(TLz_List pNamelist, TLzVisitorAbs pVisitor) {
            for (int i = 0; i < pNamelist.Count(); i++) {
                TSourceToken tSourceToken = pNamelist[i] as TSourceToken;
                if (tSourceToken != null) {
                    tSourceToken.Iterate(pVisitor);
                    if (i != pNamelist.Count() - 1) {
                        if ((pNamelist[i + 1] as TSourceToken).TokenBefore != null) {
                            (pNamelist[i + 1] as TSourceToken).TokenBefore.Iterate(pVisitor);
                        } else {
                            if (pNamelist._stComma != null) {
                                pNamelist._stComma.Iterate(pVisitor);
                            }
                        }
                    }
                } else {
                    (pNamelist[i] as TLz_Node).Iterate(pVisitor);
                    if (i != pNamelist.Count() - 1) {
                        if ((pNamelist[i + 1] as TLz_Node).TokenBefore != null) {
                            (pNamelist[i + 1] as TLz_Node).TokenBefore.Iterate(pVisitor);
                        } else {
                            if (pNamelist._stComma != null) {
                                pNamelist._stComma.Iterate(pVisitor);
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Joins items as pretty text, using the same separator rule as VisitNamelist but with a
        /// literal "," in place of a missing TokenBefore. Items a and b with no TokenBefore give
        /// "a,b". With IsStack a line break is added before each item, the first included.
        /// </summary>
        public static string NamelistAsPrettyText(TLz_List pNamelist, bool IsStack = false) {
            string text = "";
            for (int i = 0; i < pNamelist.Count(); i++) {
                if (pNamelist[i] is TSourceToken) {
                    if (IsStack) {
                        text = lzbasetype.PPAddLinebreak(text);
                    }
                    text += (pNamelist[i] as TSourceToken).AsPrettyText;
                    if (i != pNamelist.Count() - 1) {
                        if ((pNamelist[i + 1] as TSourceToken).TokenBefore != null) {
                            text += (pNamelist[i + 1] as TSourceToken).TokenBefore.AsPrettyText;
                        } else {
                            text += ",";
                        }
                    }
                } else {
                    if (IsStack) {
                        text = lzbasetype.PPAddLinebreak(text);
                    }
                    text += (pNamelist[i] as TLz_Node).AsPrettyText;
                    if (i != pNamelist.Count() - 1) {
                        if ((pNamelist[i + 1] as TLz_Node).TokenBefore != null) {
                            text += (pNamelist[i + 1] as TLz_Node).TokenBefore.AsPrettyText;
                        } else {
                            text += ",";
                        }
                    }
                }
            }
            return text;
        }
        /// <summary>
        /// Same as NamelistAsPrettyText, but built from each item's plain AsText.
        /// </summary>
        public static string NamelistAsText(TLz_List pNamelist, bool IsStack = false) {
            string text = "";
            for (int i = 0; i < pNamelist.Count(); i++) {
                if (pNamelist[i] is TSourceToken) {
                    if (IsStack) {
                        text = lzbasetype.PPAddLinebreak(text);
                    }
                    text += (pNamelist[i] as TSourceToken).AsText;
                    if (i != pNamelist.Count() - 1) {
                        if ((pNamelist[i + 1] as TSourceToken).TokenBefore != null) {
                            text += (pNamelist[i + 1] as TSourceToken).TokenBefore.AsText;
                        } else {
                            text += ",";
                        }
                    }
                } else {
                    if (IsStack) {
                        text = lzbasetype.PPAddLinebreak(text);
                    }
                    text += (pNamelist[i] as TLz_Node).AsText;
                    if (i != pNamelist.Count() - 1) {
                        if ((pNamelist[i + 1] as TLz_Node).TokenBefore != null) {
                            text += (pNamelist[i + 1] as TLz_Node).TokenBefore.AsText;
                        } else {
                            text += ",";
                        }
                    }
                }
            }
            return text;
        }
        /// <summary>
        /// Concatenates each item's XML text with nothing between items. An empty list yields an
        /// empty string.
        /// </summary>
        public static string NamelistAsXmlText(TLz_List pNamelist) {
            string text = "";
            for (int i = 0; i < pNamelist.Count(); i++) {
                if (pNamelist[i] is TSourceToken) {
                    text += (pNamelist[i] as TSourceToken).AsXmlText;
                } else {
                    text += (pNamelist[i] as TLz_Node).AsXmlText;
                }
            }
            return text;
        }
        /// <summary>
        /// Adds a line break before each expression's XML, the first included. Every item is cast
        /// to an expression.
        /// </summary>
        public static string ExprlistAsXmlText(TLz_List pNamelist) {
            string text = "";
            for (int i = 0; i < pNamelist.Count(); i++) {
                text = lzbasetype.PPAddLinebreak(text) + (pNamelist[i] as TLzCustomExpression).AsXmlText;
            }
            return text;
        }
        /// <summary>
        /// Items are appended in order. Because of the "as" cast, an item that is not an attribute
        /// is added as a null entry.
        /// </summary>
        public static void TLz_listToTLz_AttrList(TLz_List pList, TLz_AttrList pAttrList) {
            for (int i = 0; i < pList.Count(); i++) {
                pAttrList.Add(pList[i] as TLz_Attr);
            }
        }
        /// <summary>
        /// Renders an expression list with separators formatted by the shared options. GROUP BY
        /// lists use the configured Select_Groupby_Style, and every other location uses the wrapped
        /// style. Wrapped output writes each separator inline. Stacked output places the separator
        /// by LinefeedsComma_option: after comma puts it before the break, before comma puts it
        /// after, and before comma with space adds one DmChars character after it. With any other
        /// align style the separator is not written.
        /// </summary>
        public static string ExprlistAsPrettyText(TLz_List pNamelist, TLzOwnerLocation pLocation = TLzOwnerLocation.elUnknown) {
            string text = "";
            TAlignStyle tAlignStyle;
            if (pLocation == TLzOwnerLocation.elgroupby) {
                tAlignStyle = lzbasetype.gFmtOpt.Select_Groupby_Style;
            } else {
                tAlignStyle = TAlignStyle.asWrapped;
            }
            for (int i = 0; i < pNamelist.Count(); i++) {
                // AdjustPos receives the current printed length of the text built so far, so each
                // expression is adjusted for the position at which it is appended.
                text += lzbasetype.AdjustPos((pNamelist[i] as TLzCustomExpression).AsPrettyText, lzbasetype.GetPPLength(text));
                if (i != pNamelist.Count() - 1) {
                    // The separator is the next expression's TokenBefore. Unlike the other list
                    // renderers, there is no "," fallback here.
                    string asPrettyText = (pNamelist[i + 1] as TLzCustomExpression).TokenBefore.AsPrettyText;
                    if (tAlignStyle == TAlignStyle.asWrapped) {
                        text += asPrettyText;
                    }
                    if (tAlignStyle == TAlignStyle.asStacked) {
                        if (lzbasetype.gFmtOpt.LinefeedsComma_option == TLinefeedsCommaOption.lfAfterComma) {
                            text = lzbasetype.PPAddLinebreak(text + asPrettyText);
                        } else {
                            if (TLinefeedsCommaOption.lfBeforeComma == lzbasetype.gFmtOpt.LinefeedsComma_option) {
                                text = lzbasetype.PPAddLinebreak(text) + asPrettyText;
                            } else {
                                if (TLinefeedsCommaOption.lfbeforeCommaWithSpace == lzbasetype.gFmtOpt.LinefeedsComma_option) {
                                    text = lzbasetype.PPAddLinebreak(text) + asPrettyText + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars);
                                } else {
                                    if (TLinefeedsCommaOption.lfNolinebreakComma == lzbasetype.gFmtOpt.LinefeedsComma_option) {
                                        text += asPrettyText;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return text;
        }
        /// <summary>
        /// Plain-text form of an expression list. Each gap uses the next expression's TokenBefore,
        /// or "," when that is missing.
        /// </summary>
        public static string ExprlistAsText(TLz_List pNamelist) {
            string text = "";
            for (int i = 0; i < pNamelist.Count(); i++) {
                text += (pNamelist[i] as TLzCustomExpression).AsText;
                if (i != pNamelist.Count() - 1) {
                    if ((pNamelist[i + 1] as TLzCustomExpression).TokenBefore != null) {
                        text += (pNamelist[i + 1] as TLzCustomExpression).TokenBefore.AsText;
                    } else {
                        text += ",";
                    }
                }
            }
            return text;
        }
        /// <summary>
        /// Visits each expression and the separator before the next one. It falls back to the next
        /// expression's own _stComma rather than a list-wide comma, as VisitNamelist uses.
        /// </summary>
        public static void VisitExprlist(TLz_List pNamelist, TLzVisitorAbs pVisitor) {
            for (int i = 0; i < pNamelist.Count(); i++) {
                (pNamelist[i] as TLzCustomExpression).Iterate(pVisitor);
                if (i != pNamelist.Count() - 1) {
                    if ((pNamelist[i + 1] as TLzCustomExpression).TokenBefore != null) {
                        (pNamelist[i + 1] as TLzCustomExpression).TokenBefore.Iterate(pVisitor);
                    } else {
                        if ((pNamelist[i + 1] as TLzCustomExpression)._stComma != null) {
                            (pNamelist[i + 1] as TLzCustomExpression)._stComma.Iterate(pVisitor);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Parses every expression in order at the given location, with the same fixed extra
        /// arguments as the select-list expression parse.
        /// </summary>
        public static void ParseExprlist(TLz_List pnamelist, TCustomSqlStatement psql, TLzOwnerLocation pLocation) {
            for (int i = 0; i < pnamelist.Count(); i++) {
                (pnamelist[i] as TLzCustomExpression).doParse(psql, pLocation, true, null);
            }
        }
        /// <summary>
        /// Fills TableHintNames in a fixed order, forces the listed units' static initializers to
        /// run, then calls gsp.
        /// </summary>
        static sqlstatement() {
            // Exactly 21 slots, matching the loop bound in IsTableHint.
            string[] array = new string[21];
            array[0] = "FASTFIRSTROW";
            int num = 1;
            array[num] = "HOLDLOCK";
            num++;
            array[num] = "NOLOCK";
            num++;
            array[num] = "NOWAIT";
            num++;
            array[num] = "PAGLOCK";
            num++;
            array[num] = "READCOMMITTED";
            num++;
            array[num] = "READCOMMITTEDLOCK";
            num++;
            array[num] = "READPAST";
            num++;
            array[num] = "READUNCOMMITTED";
            num++;
            array[num] = "REPEATABLEREAD";
            num++;
            array[num] = "ROWLOCK";
            num++;
            array[num] = "SERIALIZABLE";
            num++;
            array[num] = "TABLOCK";
            num++;
            array[num] = "TABLOCKX";
            num++;
            array[num] = "UPDLOCK";
            num++;
            array[num] = "XLOCK";
            num++;
            array[num] = "KEEPIDENTITY";
            num++;
            array[num] = "KEEPDEFAULTS";
            num++;
            array[num] = "IGNORE_CONSTRAINTS";
            num++;
            array[num] = "IGNORE_TRIGGERS";
            num++;
            array[num] = "INDEX";
            sqlstatement.TableHintNames = array;
            // RunClassConstructor runs a type's static initializer only if it has not already run.
            // These calls make sure the other units' static state is in place once this class is
            // ready.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.SysUtils).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Classes).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Contnrs).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(lzdbobjects).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(lzbasetype).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(lzyacclib).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(lzbasevisitor).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(lzexpression).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(u_parsenodes).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(u_nodes).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(parserfactory).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(basepp).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gettextvisitor).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(selectstatement).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(insertstatement).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(updatestatement).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(deletestatement).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(mssqlsqlstatement).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(createtablestatement).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(altertablestatement).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(lzyaccoraclesql).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(plsqlstatement).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(oraclesqlstatement).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(db2sqlstatement).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(concretepp).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(oracleconcretepp).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(mysqlsqlstatement).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gsqlparser).TypeHandle);
            sqlstatement.gsp();
        }
        /// <summary>
        /// Upper-cases the input and returns true when it begins with any hint name, since Pos
        /// returns 1 only for a match at the first character. "nolock" matches NOLOCK, and
        /// "INDEX(ix1)" matches INDEX. "orders" matches nothing and returns false.
        /// </summary>
        internal static bool IsTableHint(string pStr) {
            bool result = false;
            for (int i = 1; i <= 21; i++) {
                if (Borland.Delphi.Units.System.Pos(sqlstatement.TableHintNames[i - 1], lzbasetype.lzWideUpperCase(pStr)) == 1) {
                    result = true;
                    break;
                }
            }
            return result;
        }
        /// <summary>
        /// Turns one table-reference node into a TLzTable. It copies the clause nodes, parses any
        /// MSSQL hints and dispatches on the kind of name node, then parses any pivot. It notifies
        /// OnStatementTable, adds the table to the statement's Tables and marks the alias token. A
        /// null node returns null.
        /// </summary>
        public static TLzTable AnalyzeTableElement(TCustomSqlStatement pSqlStatement, TLz_Node pcNode) {
            TLzTable tLzTable = null;
            TLzTable result;
            if (pcNode != null) {
                TNodeTag nodetype = pcNode.Nodetype;
                if (nodetype == TNodeTag.T_TableRef) {
                    tLzTable = new TLzTable(pSqlStatement);
                    TLz_TableRef tLz_TableRef = pcNode as TLz_TableRef;
                    tLzTable.orignode = pcNode;
                    tLzTable.PxGranule = tLz_TableRef._ndPxGranule;
                    tLzTable.TableSample = tLz_TableRef._ndTableSample;
                    tLzTable.FlashbackClause = tLz_TableRef._ndFlashbackClause;
                    tLzTable.TableLparen = tLz_TableRef._stTableLparen;
                    tLzTable.TableRparen = tLz_TableRef._stTableRparen;
                    tLzTable.MySQLHints = tLz_TableRef._lstMySQLHints;
                    tLzTable.OnlyOuterToken = tLz_TableRef._stOnlyOuter;
                    tLzTable.AliasClause = tLz_TableRef._newalias;
                    // Hints written after the table are parsed against the statement, and haswith
                    // records whether the WITH keyword was present.
                    if (tLz_TableRef.mshintlist != null) {
                        (tLzTable.mshintlist as _TMssqlTableHints)._lstTableHints = tLz_TableRef.mshintlist;
                        tLzTable.haswith = tLz_TableRef._haswith;
                        (tLzTable.mshintlist as _TMssqlTableHints).DoParse(pSqlStatement);
                    }
                    // Only called on this path, after any hint list has been parsed and before the
                    // name node is dispatched.
                    tLzTable.IsTable = tLz_TableRef.IsTable;
                    TNodeTag nodetype2 = tLz_TableRef.name.Nodetype;
                    switch (nodetype2) {
                        case TNodeTag.T_Attr:
                            {
                                tLzTable.TableType = TLzTableType.lttAttr;
                                tLzTable.TableAttr = (tLz_TableRef.name as TLz_Attr);
                                tLzTable.TableAttr.doParse(pSqlStatement, tLzTable, TLzOwnerLocation.eltable);
                                break;
                            }

                        case TNodeTag.T_Expr:
                            {
                                tLzTable.TableType = TLzTableType.lttExpr;
                                tLzTable.TableExpr = (tLz_TableRef.name as TLzCustomExpression);
                                tLzTable.TableExpr.doParse(pSqlStatement, TLzOwnerLocation.eltable, true, null);
                                break;
                            }

                        // A function-call node has three readings. For MSSQL, "t(NOLOCK)" is a
                        // table whose argument list holds hints. In an INSERT, "t(c1, c2)" is a
                        // table with its column list, except when the function is openquery,
                        // compared case-insensitively. Only when neither reading applies is it
                        // treated as a table-valued function.
                        case TNodeTag.T_FuncCall:
                            {
                                bool flag = true;
                                // Only the first argument is tested, so one leading hint is enough
                                // to treat the whole argument list as hints.
                                if ((tLz_TableRef.name as TLz_FuncCall).args != null && pSqlStatement.DBVendor == TDBVendor.dbvmssql && sqlstatement.IsTableHint((((TLz_FuncCall) tLz_TableRef.name).args[0] as TLzCustomExpression).AsText)) {
                                    (tLzTable.mshintlist as _TMssqlTableHints)._lstTableHints = (tLz_TableRef.name as TLz_FuncCall).args;
                                    (tLzTable.mshintlist as _TMssqlTableHints)._hinttype = TMssqlHintType.fromFunc;
                                    (tLzTable.mshintlist as _TMssqlTableHints).DoParse(pSqlStatement);
                                    flag = false;
                                    tLzTable.TableType = TLzTableType.lttAttr;
                                    (tLz_TableRef.name as TLz_FuncCall).funcname.LastToken.DBObjType = TDBObjType.ttObjUnknown;
                                    tLzTable.TableAttr = (tLz_TableRef.name as TLz_FuncCall).funcname;
                                    tLzTable.TableAttr.doParse(pSqlStatement, tLzTable, TLzOwnerLocation.eltable);
                                    // The call's parentheses are kept in the table reference's
                                    // RawTokens, since they no longer belong to a function call.
                                    tLz_TableRef.RawTokens.Add((tLz_TableRef.name as TLz_FuncCall)._stLparen);
                                    tLz_TableRef.RawTokens.Add((tLz_TableRef.name as TLz_FuncCall)._stRparen);
                                }
                                if (pSqlStatement.SqlStatementType == TSqlStatementType.sstInsert && !lzbasetype.MySameText((tLz_TableRef.name as TLz_FuncCall).funcname.LastToken.AsText, "openquery")) {
                                    flag = false;
                                    tLzTable.TableType = TLzTableType.lttAttr;
                                    (tLz_TableRef.name as TLz_FuncCall).funcname.LastToken.DBObjType = TDBObjType.ttObjUnknown;
                                    tLzTable.TableAttr = (tLz_TableRef.name as TLz_FuncCall).funcname;
                                    tLzTable.TableAttr.doParse(pSqlStatement, tLzTable, TLzOwnerLocation.eltable);
                                    // The parentheses and argument list are moved onto the table
                                    // reference as the INSERT column list.
                                    tLz_TableRef._stInsertLparen = (tLz_TableRef.name as TLz_FuncCall)._stLparen;
                                    tLz_TableRef._stInsertRparen = (tLz_TableRef.name as TLz_FuncCall)._stRparen;
                                    tLz_TableRef._lstInsertColumns = (tLz_TableRef.name as TLz_FuncCall).args;
                                }
                                if (flag) {
                                    tLzTable.TableType = TLzTableType.lttfunc;
                                    tLzTable.TableFunc = (tLz_TableRef.name as TLz_FuncCall);
                                    tLzTable.TableFunc.doParse(pSqlStatement, null, TLzOwnerLocation.eltable);
                                }
                                break;
                            }

                        // A derived table gets its own select statement set up as in
                        // ExpressionToField. The root is set through fcRoot, and Location is
                        // eltable with the table as parentNode.
                        case TNodeTag.T_SelectStmt:
                            {
                                tLzTable.TableType = TLzTableType.lttSubquery;
                                tLzTable.SubQuery = new TSelectSqlStatement(pSqlStatement.DBVendor);
                                tLzTable.SubQuery.fcRoot = tLz_TableRef.name;
                                tLzTable.SubQuery.set_OnTableToken(pSqlStatement.get_OnTableToken());
                                tLzTable.SubQuery.set_OnFieldToken(pSqlStatement.get_OnFieldToken());
                                tLzTable.SubQuery.Location = TLzOwnerLocation.eltable;
                                tLzTable.SubQuery.parentNode = tLzTable;
                                tLzTable.SubQuery.DoParseStatement(pSqlStatement);
                                pSqlStatement.yaccobj.Add(tLzTable.SubQuery);
                                break;
                            }

                        // A data-change table reference wraps an INSERT, UPDATE or DELETE. A
                        // statement of the matching kind is created from the DCTRDmlType, parsed
                        // against the outer statement with the same callbacks, and registered in
                        // yaccobj. No Location or parentNode is set here.
                        case TNodeTag.T_DataChangeTableRef:
                            {
                                tLzTable.TableType = TLzTableType.lttDataChangeTableRef;
                                tLzTable.dctr = (tLz_TableRef.name as TLz_DataChangeTableRef);
                                switch (tLzTable.dctr.DCTRDmlType) {
                                    case TDCTRDmlType.dctrInsert:
                                        tLzTable.DmlStmt = new TInsertSqlStatement(pSqlStatement.DBVendor);
                                        break;

                                    case TDCTRDmlType.dctrUpdate:
                                        tLzTable.DmlStmt = new TUpdateSqlStatement(pSqlStatement.DBVendor);
                                        break;

                                    case TDCTRDmlType.dctrDelete:
                                        tLzTable.DmlStmt = new TDeleteSqlStatement(pSqlStatement.DBVendor);
                                        break;
                                }
                                tLzTable.DmlStmt.fcRoot = tLzTable.dctr._ndStmt;
                                tLzTable.DmlStmt.set_OnTableToken(pSqlStatement.get_OnTableToken());
                                tLzTable.DmlStmt.set_OnFieldToken(pSqlStatement.get_OnFieldToken());
                                tLzTable.DmlStmt.DoParseStatement(pSqlStatement);
                                pSqlStatement.yaccobj.Add(tLzTable.DmlStmt);
                                break;
                            }

                        case TNodeTag.T_MsSQLContainFreeTableRef:
                            {
                                tLzTable.TableType = TLzTableType.lttMsSQLContainFreeTableRef;
                                tLzTable.containfreetable = (tLz_TableRef.name as TLz_MsSQLContainFreeTableRef);
                                tLzTable.containfreetable.DoParse(pSqlStatement, tLzTable);
                                break;
                            }

                        // OPENROWSET and OPENXML nodes are stored as they are, without being
                        // parsed.
                        case TNodeTag.T_MssqlOpenRowSet:
                            {
                                tLzTable.TableType = TLzTableType.lttMssqlOpenRowSet;
                                tLzTable.openrowset = tLz_TableRef.name;
                                break;
                            }

                        case TNodeTag.T_MssqlOpenXml:
                            {
                                tLzTable.TableType = TLzTableType.lttMssqlOpenXml;
                                tLzTable.openxml = tLz_TableRef.name;
                                break;
                            }

                        case TNodeTag.T_TableValueConstructor:
                            {
                                tLzTable.TableType = TLzTableType.lttTableValueConstructor;
                                tLzTable.tableValueConstructor = (tLz_TableRef.name as TLz_TableValueConstructor);
                                tLzTable.tableValueConstructor.DoParse(pSqlStatement, tLzTable);
                                break;
                            }
                    }
                    // The pivot is parsed after the name, so it sees a table whose type and
                    // contents are already set.
                    tLzTable.pivottable = (tLz_TableRef._ndPivotTable as TLz_MssqlPivotTable);
                    if (tLzTable.pivottable != null) {
                        tLzTable.pivottable.DoParse(pSqlStatement, tLzTable);
                    }
                    // The OnStatementTable handler runs before the table is added to Tables and
                    // before any alias token event is raised.
                    if (pSqlStatement.get_OnStatementTable() != null) {
                        pSqlStatement.get_OnStatementTable().Invoke(pSqlStatement, pSqlStatement, tLzTable);
                    }
                    pSqlStatement.Tables.Add(tLzTable);
                    // A single alias token is used when present. Otherwise the last entry of the
                    // _alias list becomes the alias token. Either way it is marked as a table
                    // alias at the table location and reported through the table token event.
                    if (tLzTable.AliasClause != null) {
                        TLz_AliasClause aliasClause = tLzTable.AliasClause;
                        if (aliasClause._aliastoken != null) {
                            aliasClause._aliastoken.DBObjType = TDBObjType.ttObjTableAlias;
                            tLzTable.TableAliasToken = aliasClause._aliastoken;
                            aliasClause._aliastoken.Location = TLzOwnerLocation.eltable;
                            pSqlStatement.DoOnTableTokenEvent(tLzTable, aliasClause._aliastoken, false);
                        } else {
                            if (aliasClause._alias != null) {
                                tLzTable.TableAliasToken = (aliasClause._alias[aliasClause._alias.Count() - 1] as TSourceToken);
                                (aliasClause._alias[aliasClause._alias.Count() - 1] as TSourceToken).DBObjType = TDBObjType.ttObjTableAlias;
                                (aliasClause._alias[aliasClause._alias.Count() - 1] as TSourceToken).Location = TLzOwnerLocation.eltable;
                                pSqlStatement.DoOnTableTokenEvent(tLzTable, aliasClause._alias[aliasClause._alias.Count() - 1] as TSourceToken, false);
                            }
                        }
                    }
                }
                // The vendor is set last, after all nested parsing.
                tLzTable.DBVendor = pSqlStatement.DBVendor;
                result = tLzTable;
            } else {
                result = tLzTable;
            }
            return result;
        }
        /// <summary>
        /// Only physical tables are recorded, with name, alias and prefix and no source token.
        /// </summary>
        public static void AddTableToDBObjectList(TLzTable pTable, TLzDBObjectList pdbobjectlist) {
            if (pTable.IsPhysicalTable) {
                sqlstatement.AddTableToDBObjectList(pTable.TableName, pTable.TableAlias, pTable.TablePrefix, null, pdbobjectlist);
            }
        }
        /// <summary>
        /// Creates one table object entry and appends it. Nothing checks for duplicates, so
        /// repeated calls add repeated entries.
        /// </summary>
        public static void AddTableToDBObjectList(string pTableName, string pTableAlias, string pTablePrefix, TSourceToken pTableToken, TLzDBObjectList pdbobjectlist) {
            TLzDBObject tLzDBObject = new TLzDBObject(null);
            tLzDBObject.ObjectType = TDBObjType.ttObjTable;
            tLzDBObject.ObjectName = pTableName;
            tLzDBObject.ObjectPrefix = pTablePrefix;
            tLzDBObject.ObjectAlias = pTableAlias;
            tLzDBObject.ObjectToken = pTableToken;
            pdbobjectlist.Add(tLzDBObject);
        }
        /// <summary>
        /// Only attribute nodes are recorded. The alias is an empty string, and the last token
        /// serves as the object's token.
        /// </summary>
        public static void AddTableToDBObjectList(TLz_Node pTableNode, TLzDBObjectList pdbobjectlist) {
            if (pTableNode is TLz_Attr) {
                TLz_Attr tLz_Attr = pTableNode as TLz_Attr;
                sqlstatement.AddTableToDBObjectList(tLz_Attr.lastname, "", tLz_Attr.Prefix, tLz_Attr.LastToken, pdbobjectlist);
            }
        }
        /// <summary>
        /// Records an attribute node as a field object with its last name, prefix and last token,
        /// and an empty alias. Nodes of any other type are ignored.
        /// </summary>
        public static void AddFieldToDBObjectList(TLz_Node pNode, TLzDBObjectList pdbobjectlist) {
            if (pNode is TLz_Attr) {
                TLz_Attr tLz_Attr = pNode as TLz_Attr;
                TLzDBObject tLzDBObject = new TLzDBObject(null);
                tLzDBObject.ObjectType = TDBObjType.ttObjField;
                tLzDBObject.ObjectName = tLz_Attr.lastname;
                tLzDBObject.ObjectPrefix = tLz_Attr.Prefix;
                tLzDBObject.ObjectAlias = "";
                tLzDBObject.ObjectToken = tLz_Attr.LastToken;
                pdbobjectlist.Add(tLzDBObject);
            }
        }
        /// <summary>
        /// Has an empty body; the static constructor calls it last.
        /// </summary>
        public static void gsp() {
        }
    }
}
