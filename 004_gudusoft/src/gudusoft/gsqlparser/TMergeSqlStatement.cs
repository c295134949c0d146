/*
 * Models a SQL MERGE statement and renders it back as text. DoParseStatement runs the base parse
 * first. If the root node is a merge node, it copies the target table, the source, the join
 * condition and the WHEN branches into this object's fields. BuildSql, p3_subnode, p3_linebreak
 * and Iterate then read those fields together with the root node. Each of them branches on
 * DBVendor three ways: SQL Server, DB2, and every other vendor. The three field lists are created
 * in the constructor, emptied by clear and freed by Dispose. isMatchFirst decides, for the default
 * vendor path, whether the matched or the not-matched branch is emitted first.
 */
namespace gudusoft.gsqlparser
{
    using Borland.Delphi;
    using System;
    using System.Runtime.InteropServices;
    using _v = gudusoft.gsqlparser.Units.lzbasetype;
    using _s = gudusoft.gsqlparser.Units.sqlstatement;

    /// <summary>
    /// Statement class for MERGE. Most members cast fcRoot to TLz_MergeStmt without checking it.
    /// They also read InsertTable directly, so they depend on DoParseStatement having reached its
    /// merge-specific part first.
    /// </summary>
    [TUnitName("gudusoft.gsqlparser.mergestatement")]
    internal class TMergeSqlStatement : gudusoft.gsqlparser.TCustomSqlStatement
    {
        /// <summary>
        /// Set only on the default vendor path, when the USING part of the root node is a query;
        /// otherwise it stays null. BuildSql and Iterate place it after the USING name and before
        /// the USING alias.
        /// </summary>
        public TSelectSqlStatement subquery = null;
        /// <summary>
        /// Filled only on the default vendor path, from the second list (list2) of the not-matched
        /// branch node, one TLzField per entry. It is written between token5 and token6 of that
        /// node.
        /// </summary>
        public TLzFieldList InsertValues;
        /// <summary>
        /// Filled only on the default vendor path, one field per expression in list1 of the matched
        /// branch node. It is written right after that node's token2.
        /// </summary>
        public TLzFieldList UpdateFields;
        /// <summary>
        /// Filled only on the default vendor path, from list1 of the not-matched branch node. It is
        /// written between token2 and token3 of that node.
        /// </summary>
        public TLzFieldList InsertColumns;
        /// <summary>
        /// Copied from the root node by DoParseStatement. When false, the not-matched branch is
        /// emitted and visited before the matched branch; when true, the order is reversed.
        /// </summary>
        public bool isMatchFirst;
        /// <summary>
        /// Built from the root's first table reference by DoParseStatement and also stored in
        /// Table. BuildSql, p3_subnode and Iterate use it with no null check on every vendor path.
        /// </summary>
        public TLzTable InsertTable;
        /// <summary>
        /// Assigned only for SQL Server and DB2, from the root's second table reference. The
        /// default path reads the USING name, subquery and alias from the root node instead.
        /// </summary>
        public TLzTable UsingTable;
        /// <summary>
        /// token3 of the matched branch node, when it exists. Whenever it is non-null,
        /// _ndWhere_of_delete has been set and parsed too, and every member that emits it emits
        /// both together.
        /// </summary>
        public TSourceToken _stDelete;
        /// <summary>
        /// Condition expression that follows _stDelete. It is parsed with the elWhere location.
        /// </summary>
        public TLzCustomExpression _ndWhere_of_delete;

        /// <summary>
        /// Rebuilds FSqlDesc by concatenating the AsText of tokens and subnodes, separated by
        /// DmChars. PPAddLinebreak starts a new line before each major clause. Only the MERGE
        /// keyword uses AsPrettyText. The vendor switch mirrors the one in Iterate, so the text
        /// comes out in the same order that a visitor sees.
        /// </summary>
        protected internal override void BuildSql()
        {
            TLz_MergeStmt nd = (TLz_MergeStmt) this.fcRoot;
            this.FSqlDesc = nd._kwMerge.AsPrettyText;
            if (nd._kwInto != null)
            {
                // INTO is optional in the root node and is skipped when absent.
                this.FSqlDesc = this.FSqlDesc + _v.DmChars + nd._kwInto.AsText;
            }
            switch (this.DBVendor)
            {
                case TDbVendor.DbVMssql:
                {
                    if (nd._ndTopClause != null)
                    {
                        // The optional TOP clause sits between MERGE INTO and the target table,
                        // and only on the SQL Server path.
                        this.FSqlDesc += _v.DmChars + ((TLzTopClause)nd._ndTopClause).AsText;
                    }
                    this.FSqlDesc += _v.DmChars + this.InsertTable.AsText;
                    // USING starts a new line, and the source table and ON condition follow on
                    // that same line.
                    this.FSqlDesc = _v.PPAddLinebreak(this.FSqlDesc) + nd._kwUsing.AsText;
                    this.FSqlDesc += _v.DmChars + this.UsingTable.AsText;
                    this.FSqlDesc += _v.DmChars + nd._kwOn.AsText;
                    this.FSqlDesc += _v.DmChars + nd._NdConditionExpr.AsText;
                    // Clauses are joined with a line break between them but not after the last
                    // one. Three clauses give c0, break, c1, break, c2. With zero clauses the loop
                    // does not run, but the line break at the join below is still added.
                    string text = "";
                    int num3 = nd._lstMergeClause.Count() - 1;
                    for (int i = 0; i <= num3; i++)
                    {
                        text += ((_TMssqlMergeMatchClause)nd._lstMergeClause[i]).AsText;
                        if (i != (nd._lstMergeClause.Count() - 1))
                        {
                            text = _v.PPAddLinebreak(text);
                        }
                    }
                    // The joined clause block starts on its own line after the ON condition.
                    this.FSqlDesc = _v.PPAddLinebreak(this.FSqlDesc) + text;
                    if (nd._ndOutputClause != null)
                    {
                        // The OUTPUT clause and then the query hint each go on their own line, in
                        // that order, after the match clauses.
                        this.FSqlDesc = _v.PPAddLinebreak(this.FSqlDesc) + ((TMssqlOutputClause)nd._ndOutputClause).AsText;
                    }
                    if (nd._ndQueryHint != null)
                    {
                        this.FSqlDesc = _v.PPAddLinebreak(this.FSqlDesc) + ((TLz_MssqlOptionClause)nd._ndQueryHint).AsText;
                    }
                    break;
                }
                case TDbVendor.DbVDB2:
                {
                    this.FSqlDesc += _v.DmChars + this.InsertTable.AsText;
                    this.FSqlDesc = _v.PPAddLinebreak(this.FSqlDesc) + nd._kwUsing.AsText;
                    this.FSqlDesc += _v.DmChars + this.UsingTable.AsText;
                    this.FSqlDesc += _v.DmChars + nd._kwOn.AsText;
                    this.FSqlDesc += _v.DmChars + nd._NdConditionExpr.AsText;
                    string str2 = "";
                    int num2 = nd._ndMergeWhenClauses.Count() - 1;
                    for (int i = 0; i <= num2; i++)
                    {
                        // DB2 WHEN items are joined the same way as the SQL Server clauses, with
                        // breaks only between items.
                        str2 += ((TLz_Db2MergeWhenClauseItem)nd._ndMergeWhenClauses[i]).AsText;
                        if (i != (nd._ndMergeWhenClauses.Count() - 1))
                        {
                            str2 = _v.PPAddLinebreak(str2);
                        }
                    }
                    this.FSqlDesc = _v.PPAddLinebreak(this.FSqlDesc) + str2;
                    // str2 is reused for the optional two-token else part, which goes on its own
                    // line after the WHEN items.
                    str2 = "";
                    if (nd._ndElseIgnore != null)
                    {
                        str2 = nd._ndElseIgnore.token1.AsText;
                        str2 = str2 + _v.DmChars + nd._ndElseIgnore.token2.AsText;
                        this.FSqlDesc = _v.PPAddLinebreak(this.FSqlDesc) + str2;
                    }
                    break;
                }
                default:
                    this.FSqlDesc += _v.DmChars + this.InsertTable.AsText;
                    this.FSqlDesc = _v.PPAddLinebreak(this.FSqlDesc) + nd._kwUsing.AsText;
                    // On the default path the USING part can be a name, a subquery, an alias, or a
                    // combination. Each part is written only when present, always in that order.
                    if (nd._NdUsingName != null)
                    {
                        this.FSqlDesc += _v.DmChars + nd._NdUsingName.AsText;
                    }
                    if (this.subquery != null)
                    {
                        this.FSqlDesc += _v.DmChars + this.subquery.AsText;
                    }
                    if (nd._AlsUsingAlias != null)
                    {
                        this.FSqlDesc += _v.DmChars + nd._AlsUsingAlias.AsText;
                    }
                    this.FSqlDesc += _v.DmChars + nd._kwOn.AsText;
                    this.FSqlDesc += _v.DmChars + nd._NdConditionExpr.AsText;
                    // With isMatchFirst false, the not-matched branch is written first and the
                    // matched branch second. The else block below writes the same two pieces in
                    // the opposite order.
                    if (!this.isMatchFirst)
                    {
                        if (nd._NdWhenNotMatchedThen.token1 != null)
                        {
                            // The four branch tokens go first. Then the node's tokens 1 to 6 are
                            // interleaved with InsertColumns (after token2) and InsertValues
                            // (after token5).
                            TLz_DummyNode node4 = (TLz_DummyNode) nd._NdWhenNotMatchedThen.node1;
                            this.FSqlDesc = _v.PPAddLinebreak(this.FSqlDesc) + nd._NdWhenNotMatchedThen.token1.AsText;
                            this.FSqlDesc = this.FSqlDesc + _v.DmChars + nd._NdWhenNotMatchedThen.token2.AsText;
                            this.FSqlDesc = this.FSqlDesc + _v.DmChars + nd._NdWhenNotMatchedThen.token3.AsText;
                            this.FSqlDesc = this.FSqlDesc + _v.DmChars + nd._NdWhenNotMatchedThen.token4.AsText;
                            this.FSqlDesc += _v.DmChars + node4.token1.AsText;
                            this.FSqlDesc += _v.DmChars + node4.token2.AsText;
                            this.FSqlDesc += _v.DmChars + this.InsertColumns.AsText;
                            this.FSqlDesc += _v.DmChars + node4.token3.AsText;
                            this.FSqlDesc += _v.DmChars + node4.token4.AsText;
                            this.FSqlDesc += _v.DmChars + node4.token5.AsText;
                            this.FSqlDesc += _v.DmChars + this.InsertValues.AsText;
                            this.FSqlDesc += _v.DmChars + node4.token6.AsText;
                        }
                        if (nd._NdWhenMatchedThan.token1 != null)
                        {
                            TLz_DummyNode node3 = (TLz_DummyNode) nd._NdWhenMatchedThan.node1;
                            // The matched branch writes three branch tokens, then node tokens 1
                            // and 2, then UpdateFields.
                            this.FSqlDesc = _v.PPAddLinebreak(this.FSqlDesc) + nd._NdWhenMatchedThan.token1.AsText;
                            this.FSqlDesc = this.FSqlDesc + _v.DmChars + nd._NdWhenMatchedThan.token2.AsText;
                            this.FSqlDesc = this.FSqlDesc + _v.DmChars + nd._NdWhenMatchedThan.token3.AsText;
                            this.FSqlDesc += _v.DmChars + node3.token1.AsText;
                            this.FSqlDesc += _v.DmChars + node3.token2.AsText;
                            this.FSqlDesc += _v.DmChars + this.UpdateFields.AsText;
                            // The optional delete keyword and its condition go together on a new
                            // line inside the matched branch.
                            if (this._stDelete != null)
                            {
                                this.FSqlDesc = _v.PPAddLinebreak(this.FSqlDesc) + this._stDelete.AsText + _v.DmChars + this._ndWhere_of_delete.AsText;
                            }
                        }
                    }
                    else
                    {
                        if (nd._NdWhenMatchedThan.token1 != null)
                        {
                            TLz_DummyNode node = (TLz_DummyNode) nd._NdWhenMatchedThan.node1;
                            this.FSqlDesc = _v.PPAddLinebreak(this.FSqlDesc) + nd._NdWhenMatchedThan.token1.AsText;
                            this.FSqlDesc = this.FSqlDesc + _v.DmChars + nd._NdWhenMatchedThan.token2.AsText;
                            this.FSqlDesc = this.FSqlDesc + _v.DmChars + nd._NdWhenMatchedThan.token3.AsText;
                            this.FSqlDesc += _v.DmChars + node.token1.AsText;
                            this.FSqlDesc += _v.DmChars + node.token2.AsText;
                            this.FSqlDesc += _v.DmChars + this.UpdateFields.AsText;
                            if (this._stDelete != null)
                            {
                                this.FSqlDesc = _v.PPAddLinebreak(this.FSqlDesc) + this._stDelete.AsText + _v.DmChars + this._ndWhere_of_delete.AsText;
                            }
                        }
                        // Same not-matched layout as above, written here after the matched branch
                        // because isMatchFirst is true.
                        if (nd._NdWhenNotMatchedThen.token1 != null)
                        {
                            TLz_DummyNode node2 = (TLz_DummyNode) nd._NdWhenNotMatchedThen.node1;
                            this.FSqlDesc = _v.PPAddLinebreak(this.FSqlDesc) + nd._NdWhenNotMatchedThen.token1.AsText;
                            this.FSqlDesc = this.FSqlDesc + _v.DmChars + nd._NdWhenNotMatchedThen.token2.AsText;
                            this.FSqlDesc = this.FSqlDesc + _v.DmChars + nd._NdWhenNotMatchedThen.token3.AsText;
                            this.FSqlDesc = this.FSqlDesc + _v.DmChars + nd._NdWhenNotMatchedThen.token4.AsText;
                            this.FSqlDesc += _v.DmChars + node2.token1.AsText;
                            this.FSqlDesc += _v.DmChars + node2.token2.AsText;
                            this.FSqlDesc += _v.DmChars + this.InsertColumns.AsText;
                            this.FSqlDesc = this.FSqlDesc + _v.DmChars + node2.token3.AsText;
                            this.FSqlDesc = this.FSqlDesc + _v.DmChars + node2.token4.AsText;
                            this.FSqlDesc = this.FSqlDesc + _v.DmChars + node2.token5.AsText;
                            this.FSqlDesc += _v.DmChars + this.InsertValues.AsText;
                            this.FSqlDesc = this.FSqlDesc + _v.DmChars + node2.token6.AsText;
                        }
                    }
                    break;
            }
            // The semicolon is appended with no separator, on every vendor path.
            if (this._semicolon != null)
            {
                this.FSqlDesc += this._semicolon.AsText;
            }
        }

        /// <summary>
        /// Empties the three field lists after the base reset but keeps them allocated, so the
        /// constructor-created instances are reused and Dispose can still free them.
        /// </summary>
        protected internal override void clear()
        {
            base.clear();
            this.InsertValues.Clear();
            this.UpdateFields.Clear();
            this.InsertColumns.Clear();
        }

        /// <summary>
        /// Creates the pretty-print helper lazily, and only once per statement.
        /// </summary>
        protected internal override void CreatePP()
        {
            if (this.fPP == null)
            {
                this.fPP = new TMergeSqlStatementPP(this);
            }
        }

        /// <summary>
        /// Calls ppv3 on each subnode, passing this statement as owner. Most calls also pass the
        /// token that precedes the subnode (MERGE, USING, ON, or a branch token). Clause items on
        /// the SQL Server and DB2 paths pass true and no anchor token instead.
        /// </summary>
        protected internal override void p3_subnode()
        {
            TLz_MergeStmt nd = (TLz_MergeStmt) this.fcRoot;
            // The target table is handled before the switch, so it is processed for every vendor.
            this.InsertTable.ppv3(this, false, 0, 0, nd._kwMerge, TLzOwnerLocation.elUnknown);
            switch (this.DBVendor)
            {
                case TDbVendor.DbVMssql:
                {
                    this.UsingTable.ppv3(this, false, 0, 0, nd._kwUsing, TLzOwnerLocation.elUnknown);
                    nd._NdConditionExpr.ppv3(this, false, 0, 0, nd._kwOn, TLzOwnerLocation.elUnknown);
                    int index = 0;
                    int num3 = nd._lstMergeClause.Count() - 1;
                    while (index <= num3)
                    {
                        ((_TMssqlMergeMatchClause)nd._lstMergeClause[index]).ppv3(this, true, 0, 0, null, TLzOwnerLocation.elUnknown);
                        index++;
                    }
                    if (nd._ndOutputClause != null)
                    {
                        ((TMssqlOutputClause)nd._ndOutputClause).ppv3(this, true, 0, 0, null, TLzOwnerLocation.elUnknown);
                    }
                    if (nd._ndQueryHint != null)
                    {
                        ((TLz_MssqlOptionClause)nd._ndQueryHint).ppv3(this, true, 0, 0, null, TLzOwnerLocation.elUnknown);
                    }
                    break;
                }
                case TDbVendor.DbVDB2:
                {
                    this.UsingTable.ppv3(this, false, 0, 0, nd._kwUsing, TLzOwnerLocation.elUnknown);
                    nd._NdConditionExpr.ppv3(this, false, 0, 0, nd._kwOn, TLzOwnerLocation.elUnknown);
                    int num2 = 0;
                    int num = nd._ndMergeWhenClauses.Count() - 1;
                    while (num2 <= num)
                    {
                        ((TLz_Db2MergeWhenClauseItem)nd._ndMergeWhenClauses[num2]).ppv3(this, true, 0, 0, null, TLzOwnerLocation.elUnknown);
                        num2++;
                    }
                    break;
                }
                default:
                    // On the default path only the subquery, the update list, the delete condition
                    // and the insert lists are passed on. USING name, alias and ON condition are
                    // not.
                    if (this.subquery != null)
                    {
                        this.subquery.ppv3(this, false, 0, 0, nd._kwUsing, TLzOwnerLocation.elUnknown);
                    }
                    if (nd._NdWhenMatchedThan.token1 != null)
                    {
                        TLz_DummyNode node2 = (TLz_DummyNode) nd._NdWhenMatchedThan.node1;
                        this.UpdateFields.ppv3(this, false, 0, 0, node2.token1, TLzOwnerLocation.elUnknown);
                        if (this._stDelete != null)
                        {
                            this._ndWhere_of_delete.ppv3(this, false, 0, 0, null, TLzOwnerLocation.elUnknown);
                        }
                    }
                    if (nd._NdWhenNotMatchedThen.token1 != null)
                    {
                        TLz_DummyNode node = (TLz_DummyNode) nd._NdWhenNotMatchedThen.node1;
                        // Both insert lists are anchored to the same token1 of the not-matched
                        // node.
                        this.InsertColumns.ppv3(this, false, 0, 0, node.token1, TLzOwnerLocation.elUnknown);
                        this.InsertValues.ppv3(this, false, 0, 0, node.token1, TLzOwnerLocation.elUnknown);
                    }
                    break;
            }
        }

        /// <summary>
        /// Marks tokens that must start a new line when pretty-printed, and sets an IndentLen
        /// indent on the tokens that open each branch body. USING and ON get a break for every
        /// vendor.
        /// </summary>
        protected internal override void p3_linebreak()
        {
            TLz_MergeStmt nd = (TLz_MergeStmt) this.fcRoot;
            nd._kwUsing.pp_linebreakbefore = 1;
            nd._kwOn.pp_linebreakbefore = 1;
            // DB2 only breaks before the else part. Every other vendor, including SQL Server,
            // takes the else block and works on the default path's branch nodes.
            if (this.DBVendor == TDbVendor.DbVDB2)
            {
                if (nd._ndElseIgnore != null)
                {
                    nd._ndElseIgnore.token1.pp_linebreakbefore = 1;
                }
            }
            else
            {
                if (nd._NdWhenMatchedThan.token1 != null)
                {
                    nd._NdWhenMatchedThan.token1.pp_linebreakbefore = 1;
                    TLz_DummyNode node3 = (TLz_DummyNode) nd._NdWhenMatchedThan.node1;
                    // The first token of the matched branch body goes on a new line, indented by
                    // the configured IndentLen.
                    node3.token1.pp_linebreakbefore = 1;
                    node3.token1.pp_spacebefore = _v.gFmtOpt.IndentLen;
                    if (this._stDelete != null)
                    {
                        // The delete keyword is placed on its own indented line, the same way
                        // BuildSql places it.
                        this._stDelete.pp_linebreakbefore = 1;
                        this._stDelete.pp_spacebefore = _v.gFmtOpt.IndentLen;
                    }
                }
                if (nd._NdWhenNotMatchedThen.token1 != null)
                {
                    nd._NdWhenNotMatchedThen.token1.pp_linebreakbefore = 1;
                    TLz_DummyNode node2 = (TLz_DummyNode) nd._NdWhenNotMatchedThen.node1;
                    node2.token1.pp_linebreakbefore = 1;
                    node2.token1.pp_spacebefore = _v.gFmtOpt.IndentLen;
                    // token4 of the not-matched node also starts a new indented line. In BuildSql,
                    // token4 is the first token after the InsertColumns part.
                    node2.token4.pp_linebreakbefore = 1;
                    node2.token4.pp_spacebefore = _v.gFmtOpt.IndentLen;
                }
            }
        }

        /// <summary>
        /// The vendor defaults to DbVGeneric. The statement type is fixed to sstMerge, and the
        /// three field lists are created here so that clear and Dispose can always use them.
        /// </summary>
        public TMergeSqlStatement([DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor) : base(pDbVendor)
        {
            this.SqlStatementType = TSqlStatementType.sstMerge;
            this.InsertValues = new TLzFieldList(false);
            this.UpdateFields = new TLzFieldList(false);
            this.InsertColumns = new TLzFieldList(false);
            this.subquery = null;
            this._stDelete = null;
        }

        /// <summary>
        /// Disposed_ guards against freeing the lists twice. The lists are freed before the base
        /// dispose runs.
        /// </summary>
        public override void Dispose()
        {
            if (!this.Disposed_)
            {
                this.InsertValues.Free();
                this.UpdateFields.Free();
                this.InsertColumns.Free();
                base.Dispose();
                this.Disposed_ = true;
            }
        }

        /// <summary>
        /// Returns the base parser's result unchanged when there is no root node or the root is not
        /// a merge node. Otherwise it fills this object's fields from the root and returns 0 with
        /// IsParsed set. If anything throws during that step, the result is whatever the base parse
        /// returned.
        /// </summary>
        public override int DoParseStatement(TCustomSqlStatement pSql)
        {
            int num = base.DoParseStatement(pSql);
            if ((this.fcRoot == null) || (this.fcRoot.Nodetype != TNodeTag.T_MergeStmt))
            {
                return num;
            }
            try
            {
                TLz_MergeStmt nd = (TLz_MergeStmt) this.fcRoot;
                // isMatchFirst and InsertTable are taken before the vendor switch, so every vendor
                // path has them.
                this.isMatchFirst = nd.isMatchFirst;
                this.InsertTable = _s.AnalyzeTableElement(this, nd._ndTableRef1);
                // Table is pointed at the same target table, so code that works through the base
                // statement sees the MERGE target.
                this.Table = this.InsertTable;
                ((TLzCustomExpression)nd._NdConditionExpr).doParse(this, TLzOwnerLocation.elUnknown, true, null);
                switch (this.DBVendor)
                {
                    case TDbVendor.DbVMssql:
                    {
                        if (nd._ndTopClause != null)
                        {
                            ((TLzTopClause)nd._ndTopClause).DoParse(this);
                        }
                        // SQL Server parses the optional TOP clause, the source table and then
                        // each match clause in list order.
                        this.UsingTable = _s.AnalyzeTableElement(this, nd._ndTableRef2);
                        int index = 0;
                        int num3 = nd._lstMergeClause.Count() - 1;
                        // Each match clause gets OwnerStmt set before its own DoParse runs.
                        while (index <= num3)
                        {
                            ((_TMssqlMergeMatchClause)nd._lstMergeClause[index]).OwnerStmt = this;
                            ((_TMssqlMergeMatchClause)nd._lstMergeClause[index]).DoParse(this);
                            index++;
                        }
                        if (nd._ndOutputClause != null)
                        {
                            ((TMssqlOutputClause)nd._ndOutputClause).doParse(this);
                        }
                        break;
                    }
                    case TDbVendor.DbVDB2:
                    {
                        // DB2 follows the same pattern with its WHEN items, setting OwnerStmt on
                        // each item before parsing it.
                        this.UsingTable = _s.AnalyzeTableElement(this, nd._ndTableRef2);
                        int num2 = 0;
                        int num1 = nd._ndMergeWhenClauses.Count() - 1;
                        while (num2 <= num1)
                        {
                            ((TLz_Db2MergeWhenClauseItem)nd._ndMergeWhenClauses[num2]).OwnerStmt = this;
                            ((TLz_Db2MergeWhenClauseItem)nd._ndMergeWhenClauses[num2]).DoParse(this);
                            num2++;
                        }
                        break;
                    }
                    default:
                    {
                        if (nd._NdUsingQuery != null)
                        {
                            // A USING query becomes a separate TSelectSqlStatement with the same
                            // vendor and the same table and field token callbacks. It is parsed
                            // with this statement as parent and is also added to yaccobj.
                            this.subquery = new TSelectSqlStatement(this.DBVendor);
                            this.subquery.fcRoot = nd._NdUsingQuery;
                            this.subquery.set_OnTableToken(base.get_OnTableToken());
                            this.subquery.set_OnFieldToken(base.get_OnFieldToken());
                            this.subquery.DoParseStatement(this);
                            this.yaccobj.Add(this.subquery);
                        }
                        if (nd._NdWhenMatchedThan.token1 != null)
                        {
                            TLz_DummyNode node2 = (TLz_DummyNode) nd._NdWhenMatchedThan.node1;
                            TLz_List list = node2.list1;
                            int index = 0;
                            int num5 = list.Count() - 1;
                            while (index <= num5)
                            {
                                // Each SET expression of the matched branch becomes a TLzField.
                                // The field keeps the original node and its preceding token, and
                                // ExpressionToField fills in the rest.
                                TLzField field = new TLzField(this) {
                                    orignode = (TLzCustomExpression)list[index],
                                    TokenBefore = ((TLzCustomExpression)list[index]).TokenBefore
                                };
                                _s.ExpressionToField(this, (TLzCustomExpression)list[index], field);
                                this.UpdateFields.Add(field);
                                index++;
                            }
                            // A non-null token3 on the matched node marks a delete part. Its node1
                            // is the delete condition and is parsed with the elWhere location.
                            if (((TLz_DummyNode)nd._NdWhenMatchedThan.node1).token3 != null)
                            {
                                this._stDelete = ((TLz_DummyNode)nd._NdWhenMatchedThan.node1).token3;
                                this._ndWhere_of_delete = (TLzCustomExpression) ((TLz_DummyNode)nd._NdWhenMatchedThan.node1).node1;
                                this._ndWhere_of_delete.doParse(this, TLzOwnerLocation.elWhere, true, null);
                            }
                        }
                        if (nd._NdWhenNotMatchedThen.token1 != null)
                        {
                            TLz_DummyNode node = (TLz_DummyNode) nd._NdWhenNotMatchedThen.node1;
                            TLz_List list2 = node.list1;
                            int index = 0;
                            int num4 = list2.Count() - 1;
                            while (index <= num4)
                            {
                                // Each insert column entry is a TLz_ResTarget. A withas flag sets
                                // IsHasAs, a name becomes FieldAlias, and its val expression fills
                                // the field.
                                TLzField field2 = new TLzField(this);
                                TLz_ResTarget target = (TLz_ResTarget) list2[index];
                                field2.orignode = target;
                                field2.TokenBefore = target.TokenBefore;
                                if (target != null)
                                {
                                    if (target.withas)
                                    {
                                        field2.IsHasAs = true;
                                    }
                                    if (target.name != null)
                                    {
                                        field2.FieldAlias = target.name.SourceCode;
                                    }
                                    _s.ExpressionToField(this, target.val, field2);
                                    this.InsertColumns.Add(field2);
                                }
                                index++;
                            }
                            // The values list (list2) is handled the same way as the column list,
                            // but its fields go into InsertValues.
                            TLz_List list3 = node.list2;
                            int num7 = 0;
                            int num6 = list3.Count() - 1;
                            while (num7 <= num6)
                            {
                                TLzField field3 = new TLzField(this);
                                TLz_ResTarget target2 = (TLz_ResTarget) list3[num7];
                                field3.orignode = target2;
                                field3.TokenBefore = target2.TokenBefore;
                                if (target2 != null)
                                {
                                    if (target2.withas)
                                    {
                                        field3.IsHasAs = true;
                                    }
                                    if (target2.name != null)
                                    {
                                        field3.FieldAlias = target2.name.SourceCode;
                                    }
                                    _s.ExpressionToField(this, target2.val, field3);
                                    this.InsertValues.Add(field3);
                                }
                                num7++;
                            }
                        }
                        break;
                    }
                }
                // IsParsed and the 0 result are set only when every vendor step finished without
                // an exception.
                this.IsParsed = true;
                num = 0;
            }
            catch (Exception exception)
            {
                // The caught exception is parked in the runtime's CurrentException slot and cleared at once, so
                // a parse failure is swallowed: IsParsed stays false and the base parser's result
                // is returned unchanged.
                object sender = exception;
                Borland.Delphi.Units.System.CurrentException = sender;
                Borland.Delphi.Units.System.CurrentException = null;
            }
            return num;
        }

        /// <summary>
        /// Visits the statement's tokens and subnodes in the same order BuildSql writes them,
        /// between PreExecute and PostExecute. If the visitor has already stopped, it returns at
        /// once without touching Depth.
        /// </summary>
        public override void Iterate(TLzVisitorAbs pVisitor)
        {
            if (!pVisitor.ContinueVisiting)
            {
                return;
            }
            // Depth is raised before the try, so the finally block always undoes exactly this
            // increment, even on the rethrow path.
            pVisitor.Depth++;
            try
            {
                try
                {
                    pVisitor.PreExecute(this);
                    TLz_MergeStmt nd = (TLz_MergeStmt) this.fcRoot;
                    nd._kwMerge.Iterate(pVisitor);
                    if (nd._kwInto != null)
                    {
                        nd._kwInto.Iterate(pVisitor);
                    }
                    switch (this.DBVendor)
                    {
                        case TDbVendor.DbVMssql:
                        {
                            // SQL Server visits TOP, target, USING, source, ON, condition, each
                            // match clause, OUTPUT and the query hint, in that order.
                            if (nd._ndTopClause != null)
                            {
                                ((TLzTopClause)nd._ndTopClause).Iterate(pVisitor);
                            }
                            this.InsertTable.Iterate(pVisitor);
                            nd._kwUsing.Iterate(pVisitor);
                            this.UsingTable.Iterate(pVisitor);
                            nd._kwOn.Iterate(pVisitor);
                            nd._NdConditionExpr.Iterate(pVisitor);
                            int index = 0;
                            int num3 = nd._lstMergeClause.Count() - 1;
                            while (index <= num3)
                            {
                                ((_TMssqlMergeMatchClause)nd._lstMergeClause[index]).Iterate(pVisitor);
                                index++;
                            }
                            if (nd._ndOutputClause != null)
                            {
                                ((TMssqlOutputClause)nd._ndOutputClause).Iterate(pVisitor);
                            }
                            if (nd._ndQueryHint != null)
                            {
                                ((TLz_MssqlOptionClause)nd._ndQueryHint).Iterate(pVisitor);
                            }
                            break;
                        }
                        case TDbVendor.DbVDB2:
                        {
                            this.InsertTable.Iterate(pVisitor);
                            nd._kwUsing.Iterate(pVisitor);
                            this.UsingTable.Iterate(pVisitor);
                            nd._kwOn.Iterate(pVisitor);
                            nd._NdConditionExpr.Iterate(pVisitor);
                            int num2 = 0;
                            int num = nd._ndMergeWhenClauses.Count() - 1;
                            while (num2 <= num)
                            {
                                ((TLz_Db2MergeWhenClauseItem)nd._ndMergeWhenClauses[num2]).Iterate(pVisitor);
                                num2++;
                            }
                            // DB2 visits the two else tokens after its WHEN items. This matches
                            // what BuildSql emits.
                            if (nd._ndElseIgnore != null)
                            {
                                nd._ndElseIgnore.token1.Iterate(pVisitor);
                                nd._ndElseIgnore.token2.Iterate(pVisitor);
                            }
                            break;
                        }
                        default:
                        {
                            this.InsertTable.Iterate(pVisitor);
                            nd._kwUsing.Iterate(pVisitor);
                            if (nd._NdUsingName != null)
                            {
                                nd._NdUsingName.Iterate(pVisitor);
                            }
                            if (this.subquery != null)
                            {
                                this.subquery.Iterate(pVisitor);
                            }
                            if (nd._AlsUsingAlias != null)
                            {
                                nd._AlsUsingAlias.Iterate(pVisitor);
                            }
                            nd._kwOn.Iterate(pVisitor);
                            nd._NdConditionExpr.Iterate(pVisitor);
                            // The not-matched and matched branches are visited in the same
                            // isMatchFirst-dependent order that BuildSql uses.
                            if (!this.isMatchFirst)
                            {
                                if (nd._NdWhenNotMatchedThen.token1 != null)
                                {
                                    nd._NdWhenNotMatchedThen.token1.Iterate(pVisitor);
                                    nd._NdWhenNotMatchedThen.token2.Iterate(pVisitor);
                                    nd._NdWhenNotMatchedThen.token3.Iterate(pVisitor);
                                    nd._NdWhenNotMatchedThen.token4.Iterate(pVisitor);
                                    TLz_DummyNode node2 = (TLz_DummyNode) nd._NdWhenNotMatchedThen.node1;
                                    node2.token1.Iterate(pVisitor);
                                    node2.token2.Iterate(pVisitor);
                                    this.InsertColumns.Iterate(pVisitor);
                                    node2.token3.Iterate(pVisitor);
                                    node2.token4.Iterate(pVisitor);
                                    node2.token5.Iterate(pVisitor);
                                    this.InsertValues.Iterate(pVisitor);
                                    node2.token6.Iterate(pVisitor);
                                }
                                if (nd._NdWhenMatchedThan.token1 != null)
                                {
                                    nd._NdWhenMatchedThan.token1.Iterate(pVisitor);
                                    nd._NdWhenMatchedThan.token2.Iterate(pVisitor);
                                    nd._NdWhenMatchedThan.token3.Iterate(pVisitor);
                                    TLz_DummyNode node = (TLz_DummyNode) nd._NdWhenMatchedThan.node1;
                                    node.token1.Iterate(pVisitor);
                                    node.token2.Iterate(pVisitor);
                                    this.UpdateFields.Iterate(pVisitor);
                                    if (this._stDelete != null)
                                    {
                                        this._stDelete.Iterate(pVisitor);
                                        this._ndWhere_of_delete.Iterate(pVisitor);
                                    }
                                }
                            }
                            else
                            {
                                if (nd._NdWhenMatchedThan.token1 != null)
                                {
                                    nd._NdWhenMatchedThan.token1.Iterate(pVisitor);
                                    nd._NdWhenMatchedThan.token2.Iterate(pVisitor);
                                    nd._NdWhenMatchedThan.token3.Iterate(pVisitor);
                                    TLz_DummyNode node4 = (TLz_DummyNode) nd._NdWhenMatchedThan.node1;
                                    node4.token1.Iterate(pVisitor);
                                    node4.token2.Iterate(pVisitor);
                                    this.UpdateFields.Iterate(pVisitor);
                                    if (this._stDelete != null)
                                    {
                                        this._stDelete.Iterate(pVisitor);
                                        this._ndWhere_of_delete.Iterate(pVisitor);
                                    }
                                }
                                if (nd._NdWhenNotMatchedThen.token1 != null)
                                {
                                    nd._NdWhenNotMatchedThen.token1.Iterate(pVisitor);
                                    nd._NdWhenNotMatchedThen.token2.Iterate(pVisitor);
                                    nd._NdWhenNotMatchedThen.token3.Iterate(pVisitor);
                                    nd._NdWhenNotMatchedThen.token4.Iterate(pVisitor);
                                    TLz_DummyNode node3 = (TLz_DummyNode) nd._NdWhenNotMatchedThen.node1;
                                    node3.token1.Iterate(pVisitor);
                                    node3.token2.Iterate(pVisitor);
                                    this.InsertColumns.Iterate(pVisitor);
                                    node3.token3.Iterate(pVisitor);
                                    node3.token4.Iterate(pVisitor);
                                    node3.token5.Iterate(pVisitor);
                                    this.InsertValues.Iterate(pVisitor);
                                    node3.token6.Iterate(pVisitor);
                                }
                            }
                            break;
                        }
                    }
                    // The semicolon is visited last for every vendor, just before PostExecute.
                    if (this._semicolon != null)
                    {
                        this._semicolon.Iterate(pVisitor);
                    }
                    pVisitor.PostExecute(this);
                }
                catch (Exception exception)
                {
                    // Exceptions from any child's Iterate are rethrown here as an Iterate error, so
                    // PostExecute is skipped for this statement while the finally block still
                    // restores Depth.
                    Borland.Delphi.Units.System.CurrentException = exception;
                    Borland.Delphi.Units.System.CurrentException = null;
                    // The new exception carries only the class name plus " Iterate", as resolved
                    // from this object's metaclass.
                    throw new Exception(TLzComponent.ClassName(Borland.Delphi.Units.System.GetMetaClassOf(this) as TMergeSqlStatement.MetaClass) + " Iterate");
                }
            }
            finally
            {
                pVisitor.Depth--;
            }
        }

        /// <summary>
        /// Class reference for TMergeSqlStatement. A single Instance is created by the static
        /// constructor, and CreateInstance builds a new statement for a given vendor.
        /// </summary>
        [ComVisible(false), CLSCompliant(false)]
        public class MetaClass : TCustomSqlStatement.vo
        {
            public static TMergeSqlStatement.MetaClass Instance;

            public MetaClass()
            {
                // Links the metaclass to the TMergeSqlStatement type handle and to its parent
                // class reference.
                this.FInstanceTypeHandle = typeof(TMergeSqlStatement).TypeHandle;
                this.FClassParent = TCustomSqlStatement.vo.hwv;
            }

            /// <summary>
            /// Returns a new statement as object. The vendor defaults to DbVGeneric, as in the
            /// constructor.
            /// </summary>
            public virtual object CreateInstance([DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor)
            {
                object obj2 = new TMergeSqlStatement(pDbVendor);
                return obj2;
            }

            static MetaClass()
            {
                // Runs once, before the first use of MetaClass, so Instance is set before any code
                // reads it.
                TMergeSqlStatement.MetaClass.Instance = new TMergeSqlStatement.MetaClass();
            }
        }
    }
}
