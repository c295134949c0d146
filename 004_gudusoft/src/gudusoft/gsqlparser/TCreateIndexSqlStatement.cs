/*
 * Represents one parsed CREATE INDEX statement. DoParseStatement reads the parse node held in Root
 * into the index name, target table, option flags, fields and join list, and the other members
 * read those results back. BuildSql rebuilds a plain description string from the same node and the
 * fields. Iterate walks the node's tokens and subnodes in source order for a visitor, while
 * p3_subnode and p3_linebreak set layout hints for the printer that CreatePP attaches. Most
 * members cast Root to TLz_CreateIndexSqlStatement, so they expect Root to hold that node type,
 * and BuildSql's field loop expects DoParseStatement to have filled Fields first.
 */
namespace gudusoft.gsqlparser
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;


    [Borland.Delphi.TUnitName("gudusoft.gsqlparser.ddlstatement")]
    internal class TCreateIndexSqlStatement : TCustomSqlStatement
    {
        /// <summary>
        /// Class reference for this statement. The static constructor publishes a single Instance
        /// and forces the outer class's static constructor to run, and __n44d8890f883820620ec58307
        /// creates a new statement for the given vendor.
        /// </summary>
        [CLSCompliant(false), ComVisible(false)]
        public class MetaClass : TCustomSqlStatement.vo
        {
            public static MetaClass Instance;


            public override object __n44d8890f883820620ec58307([DefaultParameterValueAttribute(TDbVendor.DbVGeneric)] TDbVendor pDbVendor)
            {
                object result = new TCreateIndexSqlStatement(pDbVendor);
                return result;
            }


            static MetaClass()
            {
                Instance = new gudusoft.gsqlparser.TCreateIndexSqlStatement.MetaClass();
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.TCreateIndexSqlStatement).TypeHandle);
            }


            public MetaClass()
                : base()
            {
                // Records which type this metaclass builds and links it to its parent metaclass.
                FInstanceTypeHandle = typeof(gudusoft.gsqlparser.TCreateIndexSqlStatement).TypeHandle;
                FClassParent = TCustomSqlStatement.vo.hwv;
            }
        }


        internal string FIndexName;
        /// <summary>
        /// Bit set of create-index options: it starts empty in the constructor and gains bits in
        /// DoParseStatement.
        /// </summary>
        internal gudusoft.gsqlparser.TCreateIndexOptionSet FCreateIndexOptions;
        internal gudusoft.gsqlparser.TLzTable FIndexTable;
        internal gudusoft.gsqlparser.TLzJoinList FJoinTable;
        /// <summary>
        /// Joins from a join clause. The list is created in the constructor and freed in Dispose,
        /// and BuildSql and Iterate read it only when the node has a join clause.
        /// </summary>
        internal gudusoft.gsqlparser.TLzJoinList FJoinTables;
        /// <summary>
        /// Name node copied from the parse tree by DoParseStatement; it is null until then, and
        /// GetIndexName turns that null into an empty string.
        /// </summary>
        public gudusoft.gsqlparser.TLz_Attr qi_name;


        internal void SetCreateIndexOptions([System.Runtime.InteropServices.In] gudusoft.gsqlparser.TCreateIndexOptionSet Value)
        {
            FCreateIndexOptions = Value;
        }


        internal void SetIndexName([System.Runtime.InteropServices.In] string Value)
        {
            FIndexName = Value;
        }


        internal void SetTable([System.Runtime.InteropServices.In] gudusoft.gsqlparser.TLzTable Value)
        {
            FIndexTable = Value;
        }


        internal string GetIndexName()
        {
            string result = "";
            if (qi_name != null)
            {
                result = qi_name.AsText;
            }
            return result;
        }


        /// <summary>
        /// Turns each dummy-node entry of a column list into a field: ExpressionToField converts
        /// the entry's node1 expression and the field is appended to Fields. Entries of other node
        /// types are skipped, and a null list adds nothing.
        /// </summary>
        protected internal void analyzeElementList(gudusoft.gsqlparser.TLz_List plist)
        {
            if (plist != null)
            {
                for (int i = 0; i <= (plist.Count() - 1); i += 1)
                {
                    // BuildSql later pairs Fields[i] with column_list[i] by position, so the two
                    // line up only while every entry is a dummy node.
                    if ((plist[i] as gudusoft.gsqlparser.TLz_Node).Nodetype == TNodeTag.T_DummyNode)
                    {
                        gudusoft.gsqlparser.TLzField lzField = new gudusoft.gsqlparser.TLzField(this);
                        gudusoft.gsqlparser.Units.sqlstatement.ExpressionToField(this, (plist[i] as gudusoft.gsqlparser.TLz_DummyNode).node1, lzField);
                        Fields.Add(lzField);
                    }
                }
            }
        }


        /// <summary>
        /// Rebuilds FSqlDesc from the parse node in source order: create, each optional keyword
        /// that is present, the index name, the table after on, the parenthesised field list, then
        /// option, property and join text.
        /// </summary>
        protected internal override void BuildSql()
        {
            gudusoft.gsqlparser.TLz_CreateIndexSqlStatement lThisNode = this.Root as gudusoft.gsqlparser.TLz_CreateIndexSqlStatement;
            FSqlDesc = "create";
            if (lThisNode._TokenIndex != null)
            {
                FSqlDesc = FSqlDesc + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + lThisNode._TokenIndex.AsText;
            }
            if (lThisNode._stCluster != null)
            {
                FSqlDesc = FSqlDesc + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + lThisNode._stCluster.AsText;
            }
            if (lThisNode._stJoin != null)
            {
                FSqlDesc = FSqlDesc + " join ";
            }
            // IndexName reads qi_name, so before DoParseStatement the name part is empty.
            FSqlDesc = FSqlDesc + " index" + " " + this.IndexName;
            if (lThisNode._ndMySQLUsingName != null)
            {
                FSqlDesc = FSqlDesc + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + lThisNode._ndMySQLUsingName.token1.AsText;
                FSqlDesc = FSqlDesc + lThisNode._ndMySQLUsingName.token2.AsText;
                FSqlDesc = FSqlDesc + lThisNode._ndMySQLUsingName.token3.AsText;
            }
            // IndexTable.AsText gives the table that DoParseStatement bound from qt_name.
            if (lThisNode._stOn != null)
            {
                FSqlDesc = FSqlDesc + " on" + " " + this.IndexTable.AsText;
            }
            if (lThisNode._stFor != null)
            {
                FSqlDesc = FSqlDesc + " for ";
            }
            // Take columns a and b, where a carries a trailing token. The field part is a,
            // DmChars, that token, a comma and CRLF, then b, all wrapped in parentheses after
            // return_code.
            if (Fields.Count() > 0)
            {
                string lFieldDesc = "";
                for (int i = 0; i <= (Fields.Count() - 1); i += 1)
                {
                    lFieldDesc = lFieldDesc + Fields[i].FieldDesc;
                    // Reads the column_list entry at the same index to pick up the field's
                    // optional trailing token; the cast expects a dummy node there.
                    gudusoft.gsqlparser.TLz_DummyNode lColNode = (gudusoft.gsqlparser.TLz_DummyNode)lThisNode.column_list[i];
                    if (lColNode.token1 != null)
                    {
                        lFieldDesc = lFieldDesc + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + lColNode.token1.AsText;
                    }
                    // The comma and line break go between fields only, never after the last one.
                    if (i != (Fields.Count() - 1))
                    {
                        lFieldDesc = lFieldDesc + "," + "\r\n";
                    }
                }
                FSqlDesc = FSqlDesc + "(" + gudusoft.gsqlparser.Units.lzbasetype.return_code + lFieldDesc + ")";
            }
            // PPAddLinebreak puts the vendor option clause and the property clause each on its own
            // line.
            if (lThisNode._ndMssqlCreateIndexOption != null)
            {
                FSqlDesc = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(FSqlDesc) + lThisNode._ndMssqlCreateIndexOption.AsText;
            }
            if (lThisNode._ndIndexProperties != null)
            {
                FSqlDesc = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(FSqlDesc) + (lThisNode._ndIndexProperties as gudusoft.gsqlparser._TOracleIndexProperties).AsText;
            }
            // After one separator, join tables are written one after another. Each is joined to
            // the next by that next item's TokenBefore text, or by a plain comma when the token is
            // absent.
            if (lThisNode._ndJoinClause != null)
            {
                FSqlDesc = FSqlDesc + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars);
                for (int i = 0; i <= (JoinTables.Count() - 1); i += 1)
                {
                    FSqlDesc = FSqlDesc + JoinTables[i].AsText;
                    if (i != (JoinTables.Count() - 1))
                    {
                        string t;
                        if (JoinTables[i + 1].TokenBefore != null)
                        {
                            t = JoinTables[i + 1].TokenBefore.AsText;
                        }
                        else
                        {
                            t = ",";
                        }
                        FSqlDesc = FSqlDesc + t;
                    }
                }
            }
        }


        /// <summary>
        /// Clears the index table's own state first, then the base statement's.
        /// </summary>
        protected internal override void clear()
        {
            IndexTable.clear();
            base.clear();
        }


        /// <summary>
        /// Creates the printer on the first call and reuses it on later calls.
        /// </summary>
        protected internal override void CreatePP()
        {
            if (fPP == null)
            {
                fPP = new gudusoft.gsqlparser.TCreateIndexSqlStatementPP(this);
            }
        }


        /// <summary>
        /// Runs ppv3 on each column expression, then shifts the whole column block, from the first
        /// column's start token to the last column's end token, by the indent length. Oracle index
        /// properties get their own ppv3 pass. The offset call reads column_list[0], so it expects
        /// a non-empty list whenever column_list is set.
        /// </summary>
        protected internal override void p3_subnode()
        {
            gudusoft.gsqlparser.TLz_CreateIndexSqlStatement lThisNode = this.Root as gudusoft.gsqlparser.TLz_CreateIndexSqlStatement;
            if (lThisNode.column_list != null)
            {
                for (int i = 0; i <= (lThisNode.column_list.Count() - 1); i += 1)
                {
                    gudusoft.gsqlparser.TLz_DummyNode node = (gudusoft.gsqlparser.TLz_DummyNode)lThisNode.column_list[i];
                    node.node1.ppv3(this, false, 0, 0, null, TLzOwnerLocation.elUnknown);
                }
                p3_adjustOffsetWithStartEndToken((lThisNode.column_list[0] as gudusoft.gsqlparser.TLz_DummyNode).StartToken, (lThisNode.column_list[lThisNode.column_list.Count() - 1] as gudusoft.gsqlparser.TLz_DummyNode).EndToken, true, gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.IndentLen, 0, true);
            }
            if (lThisNode._ndIndexProperties != null)
            {
                (lThisNode._ndIndexProperties as gudusoft.gsqlparser._TOracleIndexProperties).ppv3(this, true, 0, 0, null, TLzOwnerLocation.elUnknown);
            }
        }


        /// <summary>
        /// Marks a line break before the on keyword and before the MSSQL option clause, each
        /// indented by IndentLen.
        /// </summary>
        protected internal override void p3_linebreak()
        {
            if (((gudusoft.gsqlparser.TLz_CreateIndexSqlStatement)this.Root)._stOn != null)
            {
                ((gudusoft.gsqlparser.TLz_CreateIndexSqlStatement)this.Root)._stOn.pp_linebreakbefore = TPP_Linebreak_Flag.linebreak;
                ((gudusoft.gsqlparser.TLz_CreateIndexSqlStatement)this.Root)._stOn.pp_spacebefore = gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.IndentLen;
            }
            if (((gudusoft.gsqlparser.TLz_CreateIndexSqlStatement)this.Root)._ndMssqlCreateIndexOption != null)
            {
                ((gudusoft.gsqlparser.TLz_CreateIndexSqlStatement)this.Root)._ndMssqlCreateIndexOption.StartToken.pp_linebreakbefore = TPP_Linebreak_Flag.linebreak;
                ((gudusoft.gsqlparser.TLz_CreateIndexSqlStatement)this.Root)._ndMssqlCreateIndexOption.StartToken.pp_spacebefore = gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.IndentLen;
            }
        }


        /// <summary>
        /// Unlike GetIndexName, this reads qi_name without a null check, so it needs
        /// DoParseStatement to have set the name first.
        /// </summary>
        protected internal override string GetName()
        {
            string Result;
            Result = qi_name.AsText;
            return Result;
        }


        /// <summary>
        /// Tags the node as a create-index statement and starts it with no name, an empty option
        /// set, a fresh table and a fresh join list. As a result, clear, BuildSql and Dispose find
        /// those objects present.
        /// </summary>
        public TCreateIndexSqlStatement([DefaultParameterValueAttribute(TDbVendor.DbVGeneric)] TDbVendor pDbVendor)
            : base(pDbVendor)
        {
            Nodetype = TNodeTag.T_CreateIndexStmt;
            SqlStatementType = TSqlStatementType.sstCreateIndex;
            qi_name = null;
            IndexTable = new gudusoft.gsqlparser.TLzTable(this);
            CreateIndexOptions = (TCreateIndexOptionSet)0;
            FJoinTables = new gudusoft.gsqlparser.TLzJoinList(false);
        }


        /// <summary>
        /// Frees the join list before the base dispose. The Disposed_ flag makes any later call do
        /// nothing.
        /// </summary>
        public override void Dispose()
        {
            if (!Disposed_)
            {
                FJoinTables.Free();
                base.Dispose();
                Disposed_ = true;
            }
        }


        /// <summary>
        /// Fills this statement from Root and returns 0. It returns -1 when Root is missing, is not
        /// a create-index node, or when any step throws; after a throw, whatever was set before it
        /// stays set.
        /// </summary>
        public override int DoParseStatement(gudusoft.gsqlparser.TCustomSqlStatement pSql)
        {
            int Result = -1;
            if (Root != null && Root.Nodetype == TNodeTag.T_CreateIndexStmt)
            {
                try
                {
                    gudusoft.gsqlparser.TLz_CreateIndexSqlStatement lNode = Root as gudusoft.gsqlparser.TLz_CreateIndexSqlStatement;
                    // The node's option ordinal becomes a one-bit mask (for ordinal 2, 1 << 2 =
                    // 4). That mask passes through fco and is ORed into the option set's byte,
                    // which keeps any bits set earlier.
                    CreateIndexOptions = (TCreateIndexOptionSet)(byte)((byte)CreateIndexOptions | (byte)Borland.Delphi.Units.System.fco((uint)(1 << (byte)lNode.CreateIndexOption), 1, 0, 1, 0));
                    if (lNode._stCluster != null)
                    {
                        // MyCompareText checks the cluster text against CLUSTERED and
                        // NONCLUSTERED; any other text leaves both flags clear.
                        if (gudusoft.gsqlparser.Units.lzbasetype.MyCompareText(lNode._stCluster.AsText, "CLUSTERED") == 0)
                        {
                            this.CreateIndexOptions = this.CreateIndexOptions | TCreateIndexOptionSet.ctoclustered;
                        }
                        else
                        {
                            if (gudusoft.gsqlparser.Units.lzbasetype.MyCompareText(lNode._stCluster.AsText, "NONCLUSTERED") == 0)
                            {
                                this.CreateIndexOptions = this.CreateIndexOptions | TCreateIndexOptionSet.ctononclustered;
                            }
                        }
                    }
                    qi_name = lNode.qi_name;
                    // The table is recorded as an attribute table that wraps the node's qt_name.
                    IndexTable.TableType = TLzTableType.lttAttr;
                    IndexTable.TableAttr = lNode.qt_name;
                    analyzeElementList(lNode.column_list);
                    if (lNode._ndIndexProperties != null)
                    {
                        (lNode._ndIndexProperties as gudusoft.gsqlparser._TOracleIndexProperties).DoParse(this);
                    }
                    // A join clause is analysed into one TLzJoin, which is parsed against this
                    // statement before being appended to JoinTables.
                    if (lNode._ndJoinClause != null)
                    {
                        TLzJoin lJoin = gudusoft.gsqlparser.Units.sqlstatement.AnalyzeJoin(this, lNode._ndJoinClause, null, true);
                        lJoin.DoParse(this);
                        JoinTables.Add(lJoin);
                    }
                    Result = 0;
                }
                catch (System.Exception)
                {
                }
            }
            return Result;
        }


        /// <summary>
        /// Walks the statement for a visitor in source order: PreExecute, keywords and name, the
        /// table, the column list inside its parens, then clauses and joins, then PostExecute.
        /// Depth rises by one for the walk and is restored in finally. If an exception is swallowed
        /// mid-walk, Depth is still restored but PostExecute is skipped.
        /// </summary>
        public override void Iterate(gudusoft.gsqlparser.TLzVisitorAbs pVisitor)
        {
            // When the visitor has stopped, nothing is visited and Depth is left untouched.
            if (pVisitor.ContinueVisiting)
            {
                gudusoft.gsqlparser.TLz_CreateIndexSqlStatement lNode = Root as gudusoft.gsqlparser.TLz_CreateIndexSqlStatement;
                pVisitor.Depth += 1;
                try
                {
                    pVisitor.PreExecute(this);
                    lNode._stCreate.Iterate(pVisitor);
                    if (lNode._TokenIndex != null)
                    {
                        lNode._TokenIndex.Iterate(pVisitor);
                    }
                    if (lNode._stCluster != null)
                    {
                        lNode._stCluster.Iterate(pVisitor);
                    }
                    if (lNode._stJoin != null)
                    {
                        lNode._stJoin.Iterate(pVisitor);
                    }
                    lNode._stIndex.Iterate(pVisitor);
                    lNode.qi_name.Iterate(pVisitor);
                    if (lNode._ndMySQLUsingName != null)
                    {
                        lNode._ndMySQLUsingName.token1.Iterate(pVisitor);
                        lNode._ndMySQLUsingName.token2.Iterate(pVisitor);
                        lNode._ndMySQLUsingName.token3.Iterate(pVisitor);
                    }
                    if (lNode._stOn != null)
                    {
                        lNode._stOn.Iterate(pVisitor);
                    }
                    if (lNode.qt_name != null)
                    {
                        lNode.qt_name.Iterate(pVisitor);
                    }
                    if (lNode._stFor != null)
                    {
                        lNode._stFor.Iterate(pVisitor);
                    }
                    if (lNode.column_list != null)
                    {
                        lNode._stLparen.Iterate(pVisitor);
                        for (int i = 0; i <= (lNode.column_list.Count() - 1); i += 1)
                        {
                            gudusoft.gsqlparser.TLz_DummyNode node = (gudusoft.gsqlparser.TLz_DummyNode)lNode.column_list[i];
                            node.node1.Iterate(pVisitor);
                            if (node.token1 != null)
                            {
                                node.token1.Iterate(pVisitor);
                            }
                            // Each separator is visited through the next column's TokenBefore, so
                            // every separator between columns is visited once and none follows the
                            // last column.
                            if (i != (lNode.column_list.Count() - 1))
                            {
                                ((gudusoft.gsqlparser.TLz_DummyNode)lNode.column_list[i + 1]).TokenBefore.Iterate(pVisitor);
                            }
                        }
                        lNode._stRparen.Iterate(pVisitor);
                    }
                    if (lNode._ndMssqlCreateIndexOption != null)
                    {
                        lNode._ndMssqlCreateIndexOption.Iterate(pVisitor);
                    }
                    if (lNode._ndIndexProperties != null)
                    {
                        (lNode._ndIndexProperties as gudusoft.gsqlparser._TOracleIndexProperties).Iterate(pVisitor);
                    }
                    if (lNode._ndJoinClause != null)
                    {
                        JoinTables.Iterate(pVisitor);
                    }
                    pVisitor.PostExecute(this);
                }
                catch (System.Exception)
                {
                }
                finally
                {
                    pVisitor.Depth = (Int16)(pVisitor.Depth - 1);
                }
            }
        }


        [Browsable(false)]
        public gudusoft.gsqlparser.TLzJoinList JoinTables
        {
            get
            {
                return FJoinTables;
            }
        }


        /// <summary>
        /// Reading goes through GetIndexName and yields qi_name's text or an empty string; writing
        /// stores into FIndexName through SetIndexName.
        /// </summary>
        [Browsable(false)]
        public string IndexName
        {
            get
            {
                return GetIndexName();
            }
            [param: System.Runtime.InteropServices.In]
            set
            {
                SetIndexName(value);
            }
        }


        [Browsable(false)]
        public gudusoft.gsqlparser.TLzTable IndexTable
        {
            get
            {
                return FIndexTable;
            }
            [param: System.Runtime.InteropServices.In]
            set
            {
                SetTable(value);
            }
        }


        /// <summary>
        /// Flag set built up in DoParseStatement; the setter replaces the whole set at once.
        /// </summary>
        [Browsable(false)]
        public gudusoft.gsqlparser.TCreateIndexOptionSet CreateIndexOptions
        {
            get
            {
                return FCreateIndexOptions;
            }
            [param: System.Runtime.InteropServices.In]
            set
            {
                SetCreateIndexOptions(value);
            }
        }
    }
}
