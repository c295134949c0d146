/*
 * Declares the parse-tree nodes for UPDATE statements, join expressions and join qualifiers, a
 * pretty printer that rebuilds an UPDATE statement clause by clause, and a SQL Server UPDATETEXT
 * statement with its node. Each class nests a MetaClass whose static constructor creates the
 * singleton Instance and then forces the outer class's static constructor, which in turn runs a
 * unit class's constructor. The override __n44d8890f883820620ec58307 on each MetaClass creates a
 * new instance for the given owner or vendor. TUpdateSqlStatementPP reads its owning statement,
 * parsing it first if needed, and flags it with InPrettyPrint while it formats. TMssqlUpdateText
 * casts its Root to _TMssqlUpdateText in every member, so that node must be in place before the
 * members are called.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Delphi.Units;
using gudusoft.gsqlparser.Units;
namespace gudusoft.gsqlparser {
    [Borland.Delphi.TUnitName("gudusoft.gsqlparser.u_parsenodes")]
    internal class TLz_UpdateStmt : TLz_Node {
        [System.CLSCompliant(false)]
        [System.Runtime.InteropServices.ComVisible(false)]
        public class MetaClass : TLz_Node.vp {
            public static MetaClass Instance;
            public MetaClass () {this.FInstanceTypeHandle = typeof(TLz_UpdateStmt).TypeHandle;
                this.FClassParent = TLz_Node.vp.hww;
                }
            /// <summary>
            /// Instance is assigned before the outer static constructor is forced, so the unit
            /// initialization it triggers can already find this class reference.
            /// </summary>
            static MetaClass () {
                MetaClass.Instance = new MetaClass ();
            RuntimeHelpers.RunClassConstructor(typeof(TLz_UpdateStmt).TypeHandle);
                }
            /// <summary>
            /// Creates a node owned by AOwner and returns it as Object, so callers must cast it
            /// back to TLz_UpdateStmt.
            /// </summary>
            public override Object __n44d8890f883820620ec58307(TLzComponent AOwner) {
                    TLz_UpdateStmt instance = null;
                    instance = new TLz_UpdateStmt ((TLzComponent)((TLzComponent)(AOwner)));
                    return ((Object)(instance));
                    }
            }
        public TLz_Node UpdateStmt_expr = default(TLz_Node);
        public TLz_Attr alias = null;
        public TLz_List targetList = null;
        public TLz_Node whereClause = null;
        /// <summary>
        /// Holds the WHERE section's keyword tokens; the pretty printer joins all of its RawTokens
        /// to form the keyword text.
        /// </summary>
        public TLz_DummyNode _whereClauseNode = null;
        public TLz_Node returningClause = null;
        public TLz_Node _tableref = null;
        public TLz_List _tablerefs = null;
        public TLz_List _fromlist = null;
        /// <summary>
        /// Its first raw token is printed as the keyword of the FROM section, read only when the
        /// statement has join tables.
        /// </summary>
        public TLz_DummyNode _fromlistnode = null;
        /// <summary>
        /// Its _limitToken is printed as the keyword in front of the limit text.
        /// </summary>
        public TLz_SelectLimitClause _limitClause = null;
        /// <summary>
        /// Its first two raw tokens are joined with DmChars to form the keyword printed before the
        /// sort list.
        /// </summary>
        public TLz_DummyNode _sortclausenode = null;
        public TLz_DummyNode _ndIsolationClause = null;
        public TLz_IncludeColumns _ndIncludeColumns = null;
        public TLz_Node _ndOutputClause = null;
        public TLz_Node _ndTopClause = null;
        public TSourceToken _stWith = null;
        public TSourceToken _stCommaBeforeWith = null;
        public TLz_List _lstCommon_table_expressions = null;
        public TLz_MssqlOptionClause _ndOptionClause = null;
        /// <summary>
        /// Only Nodetype needs setting here; the four null assignments repeat the field
        /// initializers.
        /// </summary>
        public TLz_UpdateStmt (TLzComponent AOwner) : base(((TLzComponent)(AOwner))) {
            {;
            this.Nodetype = TNodeTag.T_UpdateStmt;
            this._fromlistnode = null;
            this._whereClauseNode = null;
            this._ndOutputClause = null;
            this._ndTopClause = null;
            };
        }
        /// <summary>
        /// Runs the u_parsenodes unit's class constructor so unit-level state exists before any
        /// UPDATE node is built.
        /// </summary>
        static TLz_UpdateStmt () {
            RuntimeHelpers.RunClassConstructor(typeof(u_parsenodes).TypeHandle);
            }
    };
}
namespace gudusoft.gsqlparser {
    [Borland.Delphi.TUnitName("gudusoft.gsqlparser.concretepp")]
    internal class TUpdateSqlStatementPP : TCustomPP {
        [System.CLSCompliant(false)]
        [System.Runtime.InteropServices.ComVisible(false)]
        public class MetaClass : TCustomPP.CustomPPMeta {
            public static MetaClass Instance;
            public MetaClass () {this.FInstanceTypeHandle = typeof(TUpdateSqlStatementPP).TypeHandle;
                this.FClassParent = TCustomPP.CustomPPMeta.CustomPPClass;
                }
            static MetaClass () {
                MetaClass.Instance = new MetaClass ();
            RuntimeHelpers.RunClassConstructor(typeof(TUpdateSqlStatementPP).TypeHandle);
                }
            public override Object __n44d8890f883820620ec58307(TLzComponent AOwner) {
                    TUpdateSqlStatementPP instance = null;
                    instance = new TUpdateSqlStatementPP ((TLzComponent)((TLzComponent)(AOwner)));
                    return ((Object)(instance));
                    }
            }
        /// <summary>
        /// Builds the text section by section, padding each keyword to width OB_SP and starting
        /// each body at OB_SP + 1, adding a line break between sections with PPAddLinebreak, then
        /// prepends the CTE and appends the semicolon.
        /// </summary>
        protected internal override String GetAsPrettyText() {
            String retvalu = "";
            // A wrong owner type yields a message naming the actual class instead of SQL text, and
            // does not throw.
            if (!(Owner is TUpdateSqlStatement)) {
                retvalu = "Owner class should be TUpdateSqlStatement, error classtype:" + TLzComponent.ClassName(Borland.Delphi.Units.System.GetMetaClassOf(Owner) as TLzComponent.vg) + "";
                return retvalu;
            };
            TUpdateSqlStatement usql = (TUpdateSqlStatement)(Owner);
            retvalu = "";
            // Parses on demand; if the statement still is not parsed, an empty string is returned
            // and InPrettyPrint is never set.
            if (!usql.IsParsed) {
                usql.ParseStatement(null, false);
            };
            if (!usql.IsParsed) {
                return retvalu;
            };
            usql.InPrettyPrint = true;
            // Keyword column width: keywords are formatted to 6, and clause bodies are passed to
            // AdjustPos at position 7.
            const Byte OB_SP = 6;
            TLz_UpdateStmt root = ((TLz_UpdateStmt)(usql.fcRoot));
            // The root's first raw token is the statement keyword; a TOP clause follows it on the
            // same line after one DmChars.
            String s1 = root.RawTokens[0].AsPrettyText;
            if (usql.TopClause != null) {
                s1 = s1 + lzbasetype.DmChars + usql.TopClause.AsPrettyText;
            };
            // With a non-empty UpdateTables list the combined update clause is printed; otherwise
            // only the single Table.
            if (usql.UpdateTables.Count() > 0) {
                retvalu = lzbasetype.LzFormat(OB_SP, s1, lzbasetype.gFmtOpt.Update_keywords_alignOption == TAlignOption.aloLeft) + lzbasetype.DmChars;
                retvalu += lzbasetype.AdjustPos(usql.GetUpdateClauseAsPrettyText(), OB_SP + 1);
            } else {
                retvalu = lzbasetype.LzFormat(OB_SP, s1, lzbasetype.gFmtOpt.Update_keywords_alignOption == TAlignOption.aloLeft) + lzbasetype.DmChars + lzbasetype.AdjustPos(usql.Table.AsPrettyText, OB_SP + 1);
            };
            // Each optional section is printed only when its text is non-empty and the fdl check
            // against a space is non-zero.
            if (((usql.IncludeColumnsText == null ? 0 : usql.IncludeColumnsText.Length) > 0) && (Borland.Delphi.Units.System.fdl(usql.IncludeColumnsText, " ") != 0)) {
                retvalu = lzbasetype.PPAddLinebreak(retvalu) + usql.IncludeColumns.AsPrettyText;
            };
            // The root's second raw token is the keyword before the SET list; this section is
            // always printed.
            s1 = root.RawTokens[1].AsPrettyText;
            retvalu = lzbasetype.PPAddLinebreak(retvalu) + lzbasetype.LzFormat(OB_SP, s1, lzbasetype.gFmtOpt.Update_keywords_alignOption == TAlignOption.aloLeft) + lzbasetype.DmChars + lzbasetype.AdjustPos(usql.SetClauseAsPrettyText, OB_SP + 1);
            if (usql.OutputClause != null) {
                retvalu = lzbasetype.PPAddLinebreak(retvalu) + usql.OutputClause.AsPrettyText;
            };
            // The FROM section exists only when JoinTables is non-empty, since _fromlistnode is
            // read only then.
            if (usql.JoinTables.Count() > 0) {
                s1 = root._fromlistnode.RawTokens[0].AsPrettyText;
                retvalu = lzbasetype.PPAddLinebreak(retvalu) + lzbasetype.LzFormat(OB_SP, s1, lzbasetype.gFmtOpt.Update_keywords_alignOption == TAlignOption.aloLeft) + lzbasetype.DmChars;
                retvalu += lzbasetype.AdjustPos(usql.FromClauseTextAsPrettyText, OB_SP + 1);
            };
            // The keyword text is every raw token of _whereClauseNode, separated by DmChars except
            // after the last; two tokens A and B give A, DmChars, B.
            if (((usql.WhereClauseText == null ? 0 : usql.WhereClauseText.Length) > 0) && (Borland.Delphi.Units.System.fdl(usql.WhereClauseText, " ") != 0)) {
                s1 = "";
                for (Int32 stop__1 = root._whereClauseNode.RawTokens.Count() - 1 , i__1 = 0 ; i__1  <=  stop__1; i__1++) {
                    s1 += root._whereClauseNode.RawTokens[i__1].AsPrettyText;
                    if (i__1 != root._whereClauseNode.RawTokens.Count() - 1) {
                        s1 += lzbasetype.DmChars;
                    };
                };
                // _tbl_at_6 moves the condition left when AND/OR must sit under WHERE.
                // Left-aligned (0): 7 - 7 = 0. Right-aligned: 7 - (7 - 3) = 3. Otherwise the
                // offset stays 0 and the body starts at 7.
                Byte _tbl_at_6 = 0;
                if (lzbasetype.gFmtOpt.AndOrUnderWhere) {
                    if (usql.WhereClause.oper == TLzOpType.Expr_AND || usql.WhereClause.oper == TLzOpType.Expr_OR) {
                        // The alignment tested here is Select_keywords_alignOption, while the
                        // keyword itself is formatted with Update_keywords_alignOption.
                        if (((Byte)(lzbasetype.gFmtOpt.Select_keywords_alignOption)) == 0) {
                            _tbl_at_6 = OB_SP + 1;
                        } else if (lzbasetype.gFmtOpt.Select_keywords_alignOption == TAlignOption.aloRight) {
                            _tbl_at_6 = (Byte)(OB_SP + 1 - (OB_SP - 3));
                        };
                    };
                };
                retvalu = lzbasetype.PPAddLinebreak(retvalu) + lzbasetype.LzFormat(OB_SP, s1, lzbasetype.gFmtOpt.Update_keywords_alignOption == TAlignOption.aloLeft) + lzbasetype.DmChars;
                retvalu += lzbasetype.AdjustPos(usql.WhereClause.AsPrettyText, (Byte)(OB_SP + 1 - _tbl_at_6));
            };
            // The RETURNING and isolation sections follow WHERE, each on its own line without
            // keyword padding.
            if (((usql.ReturningClauseText == null ? 0 : usql.ReturningClauseText.Length) > 0) && (Borland.Delphi.Units.System.fdl(usql.ReturningClauseText, " ") != 0)) {
                retvalu = lzbasetype.PPAddLinebreak(retvalu) + usql.ReturningClause.AsPrettyText;
            };
            if (((usql.IsolationClauseText == null ? 0 : usql.IsolationClauseText.Length) > 0) && (Borland.Delphi.Units.System.fdl(usql.IsolationClauseText, " ") != 0)) {
                // The isolation clause is printed as its two tokens, token1 then token2, separated
                // by one DmChars.
                retvalu = lzbasetype.PPAddLinebreak(retvalu) + usql.IsolationClause.token1.AsPrettyText + lzbasetype.DmChars + usql.IsolationClause.token2.AsPrettyText;
            };
            // The sort and limit sections align their keyword using the SELECT keyword alignment
            // setting.
            if (((usql.SortClauseText == null ? 0 : usql.SortClauseText.Length) > 0) && (Borland.Delphi.Units.System.fdl(usql.SortClauseText, " ") != 0)) {
                s1 = root._sortclausenode.RawTokens[0].AsPrettyText + lzbasetype.DmChars;
                s1 += root._sortclausenode.RawTokens[1].AsPrettyText;
                retvalu = lzbasetype.PPAddLinebreak(retvalu) + lzbasetype.LzFormat(OB_SP, s1, lzbasetype.gFmtOpt.Select_keywords_alignOption == TAlignOption.aloLeft) + lzbasetype.DmChars + lzbasetype.AdjustPos(usql.SortClauseAsPrettyText, OB_SP + 1);
            };
            if (((usql.limitclauseText == null ? 0 : usql.limitclauseText.Length) > 0) && (Borland.Delphi.Units.System.fdl(usql.limitclauseText, " ") != 0)) {
                s1 = root._limitClause._limitToken.AsPrettyText;
                // The limit body is the raw limitclauseText, not a pretty-printed node.
                retvalu = lzbasetype.PPAddLinebreak(retvalu) + lzbasetype.LzFormat(OB_SP, s1, lzbasetype.gFmtOpt.Select_keywords_alignOption == TAlignOption.aloLeft) + lzbasetype.DmChars + lzbasetype.AdjustPos(usql.limitclauseText, OB_SP + 1);
            };
            // The option clause is appended as raw text on its own line.
            if (((usql.MssqlOptionClauseText == null ? 0 : usql.MssqlOptionClauseText.Length) > 0) && (Borland.Delphi.Units.System.fdl(usql.MssqlOptionClauseText, " ") != 0)) {
                retvalu = lzbasetype.PPAddLinebreak(retvalu) + usql.MssqlOptionClauseText;
            };
            // The CTE goes before everything already built, with a line break after it; this
            // happens after all clauses so it ends up first.
            if (usql.cte != null) {
                retvalu = lzbasetype.PPAddLinebreak(usql.cte.AsPrettyText) + retvalu;
            };
            // The semicolon is appended last and directly, with no line break, so it closes the
            // final clause line.
            if (usql._semicolon != null) {
                retvalu += usql._semicolon.AsPrettyText;
            };
            // InPrettyPrint is cleared only on this normal return path.
            usql.InPrettyPrint = false;
            return retvalu;
            }
        /// <summary>
        /// Runs the concretepp unit's class constructor before the printer is first used.
        /// </summary>
        static TUpdateSqlStatementPP () {
            RuntimeHelpers.RunClassConstructor(typeof(concretepp).TypeHandle);
            }
        public TUpdateSqlStatementPP (TLzComponent AOwner) : base(((TLzComponent)(AOwner))) {
            {;
            };
        }
    };
}
namespace gudusoft.gsqlparser {
    [Borland.Delphi.TUnitName("gudusoft.gsqlparser.u_nodes")]
    internal class TLz_JoinExpr : TLz_Node {
        [System.CLSCompliant(false)]
        [System.Runtime.InteropServices.ComVisible(false)]
        public class MetaClass : TLz_Node.vp {
            public static MetaClass Instance;
            public MetaClass () {this.FInstanceTypeHandle = typeof(TLz_JoinExpr).TypeHandle;
                this.FClassParent = TLz_Node.vp.hww;
                }
            static MetaClass () {
                MetaClass.Instance = new MetaClass ();
            RuntimeHelpers.RunClassConstructor(typeof(TLz_JoinExpr).TypeHandle);
                }
            public override Object __n44d8890f883820620ec58307(TLzComponent AOwner) {
                    TLz_JoinExpr instance = null;
                    instance = new TLz_JoinExpr ((TLzComponent)((TLzComponent)(AOwner)));
                    return ((Object)(instance));
                    }
            }
        public TJoinType jointype = default(TJoinType);
        public Boolean isNatural = default(Boolean);
        public TLz_Node larg = null;
        public TLz_Node rarg = null;
        public TLz_List @using = null;
        public TLz_Node quals = null;
        /// <summary>
        /// The new modifier hides the inherited alias, so code that reaches this node through a
        /// TLz_Node reference reads a different field.
        /// </summary>
        new public TLz_Attr alias = null;
        public TLz_AliasClause newalias = null;
        public TLz_List colnames = null;
        public TLz_List colvars = null;
        public int NestedLevel = 0;
        /// <summary>
        /// Holds the tokens of the written join type, separate from the jointype enum value.
        /// </summary>
        public TLz_DummyNode _join_type = null;
        public TSourceToken _join_hint = null;
        public TLz_JoinExpr (TLzComponent AOwner) : base(((TLzComponent)(AOwner))) {
            {;
            this.Nodetype = TNodeTag.T_JoinExpr;
            this.larg = null;
            this.rarg = null;
            this.@using = null;
            this.quals = null;
            this.alias = null;
            this.colnames = null;
            this.colvars = null;
            this._join_type = null;
            this.newalias = null;
            this.NestedLevel = 0;
            this._join_hint = null;
            };
        }
        /// <summary>
        /// Disposed_ guards against repeated calls, so base.Dispose runs at most once per instance.
        /// </summary>
        public override void Dispose () {
            if (this.Disposed_) {
                return;
            };
            base.Dispose();
            this.Disposed_ = true;
            }
        static TLz_JoinExpr () {
            RuntimeHelpers.RunClassConstructor(typeof(u_nodes).TypeHandle);
            }
        };
}
namespace gudusoft.gsqlparser {
    [Borland.Delphi.TUnitName("gudusoft.gsqlparser.u_parsenodes")]
    internal class TLz_JoinQual : TLz_Node {
        [System.CLSCompliant(false)]
        [System.Runtime.InteropServices.ComVisible(false)]
        public class MetaClass : TLz_Node.vp {
            public static MetaClass Instance;
            public MetaClass () {this.FInstanceTypeHandle = typeof(TLz_JoinQual).TypeHandle;
                this.FClassParent = TLz_Node.vp.hww;
                }
            static MetaClass () {
                MetaClass.Instance = new MetaClass ();
            RuntimeHelpers.RunClassConstructor(typeof(TLz_JoinQual).TypeHandle);
                }
            public override Object __n44d8890f883820620ec58307(TLzComponent AOwner) {
                    TLz_JoinQual instance = null;
                    instance = new TLz_JoinQual ((TLzComponent)((TLzComponent)(AOwner)));
                    return ((Object)(instance));
                    }
            }
        public Int32 joinqualtype = 0;
        public TLz_List namelist = null;
        public TLz_Node expr = null;
        public TLz_JoinQual (TLzComponent AOwner) : base(((TLzComponent)(AOwner))) {
            {;
            this.Nodetype = TNodeTag.T_joinqual;
            this.namelist = null;
            this.expr = null;
            };
        }
        /// <summary>
        /// Same run-once Dispose guard as the other nodes.
        /// </summary>
        public override void Dispose () {
            if (this.Disposed_) {
                return;
            };
            base.Dispose();
            this.Disposed_ = true;
            }
        static TLz_JoinQual () {
            RuntimeHelpers.RunClassConstructor(typeof(u_parsenodes).TypeHandle);
            }
        };
}
namespace gudusoft.gsqlparser {
    [Borland.Delphi.TUnitName("gudusoft.gsqlparser.mssqlsqlstatement")]
    internal class TMssqlUpdateText : TCustomSqlStatement {
        [System.CLSCompliant(false)]
        [System.Runtime.InteropServices.ComVisible(false)]
        public class MetaClass : TCustomSqlStatement.vo {
            public static MetaClass Instance;
            public MetaClass () {this.FInstanceTypeHandle = typeof(TMssqlUpdateText).TypeHandle;
                this.FClassParent = TCustomSqlStatement.vo.hwv;
                }
            static MetaClass () {
                MetaClass.Instance = new MetaClass ();
            RuntimeHelpers.RunClassConstructor(typeof(TMssqlUpdateText).TypeHandle);
                }
            /// <summary>
            /// Unlike the node factories, this factory takes a database vendor and defaults to
            /// DbVGeneric.
            /// </summary>
            public override Object __n44d8890f883820620ec58307([DefaultParameterValue(TDbVendor.DbVGeneric)]TDbVendor pDbVendor) {
                    TMssqlUpdateText instance = null;
                    instance = new TMssqlUpdateText ((TDbVendor)((TDbVendor)(pDbVendor)));
                    return ((Object)(instance));
                    }
            }
        /// <summary>
        /// Rebuilds FSqlDesc from plain token text. The first line holds the keyword, destination
        /// column and destination text pointer. Each later line starts with as many DmChars as
        /// GetPPLength gives for the keyword, so continuation lines line up under the text after
        /// it.
        /// </summary>
        protected internal override void BuildSql() {
            this.FSqlDesc = "";
            _TMssqlUpdateText root = ((_TMssqlUpdateText)(this.Root));
            this.FSqlDesc = root._stUpdateText.AsText;
            this.FSqlDesc = this.FSqlDesc + lzbasetype.DmChars + root._ndDestTableColumn.AsText + lzbasetype.DmChars + root._stDestTextPtr.AsText;
            // Insert offset and delete length are always present and share the second line.
            this.FSqlDesc = lzbasetype.PPAddLinebreak(this.FSqlDesc) + Borland.Delphi.Units.System.StringOfChar(lzbasetype.DmChars, lzbasetype.GetPPLength(root._stUpdateText.AsText)) + root._stInsertOffset.AsText + lzbasetype.DmChars + root._stDeleteLength.AsText;
            if (root._stInsertedData != null) {
                this.FSqlDesc = lzbasetype.PPAddLinebreak(this.FSqlDesc) + Borland.Delphi.Units.System.StringOfChar(lzbasetype.DmChars, lzbasetype.GetPPLength(root._stUpdateText.AsText)) + root._stInsertedData.AsText;
            };
            // The source column and its text pointer are printed together, so _stSrcTextPtr must
            // be set whenever _ndSrcTableColumn is.
            if (root._ndSrcTableColumn != null) {
                this.FSqlDesc = lzbasetype.PPAddLinebreak(this.FSqlDesc) + Borland.Delphi.Units.System.StringOfChar(lzbasetype.DmChars, lzbasetype.GetPPLength(root._stUpdateText.AsText)) + root._ndSrcTableColumn.AsText;
                this.FSqlDesc = this.FSqlDesc + lzbasetype.DmChars + root._stSrcTextPtr.AsText;
            };
            }
        protected internal override void clear() {
            base.clear();
            }
        /// <summary>
        /// Same layout as BuildSql, but using pretty text. The indent is still measured from the
        /// keyword's AsText, so it follows the source spelling.
        /// </summary>
        protected internal override String GetAsPrettyText() {
            String retvalu = "";
            _TMssqlUpdateText root = ((_TMssqlUpdateText)(this.Root));
            retvalu = root._stUpdateText.AsPrettyText;
            retvalu = retvalu + lzbasetype.DmChars + root._ndDestTableColumn.AsPrettyText + lzbasetype.DmChars + root._stDestTextPtr.AsPrettyText;
            retvalu = lzbasetype.PPAddLinebreak(retvalu) + Borland.Delphi.Units.System.StringOfChar(lzbasetype.DmChars, lzbasetype.GetPPLength(root._stUpdateText.AsText)) + root._stInsertOffset.AsPrettyText + lzbasetype.DmChars + root._stDeleteLength.AsPrettyText;
            if (root._stInsertedData != null) {
                retvalu = lzbasetype.PPAddLinebreak(retvalu) + Borland.Delphi.Units.System.StringOfChar(lzbasetype.DmChars, lzbasetype.GetPPLength(root._stUpdateText.AsText)) + root._stInsertedData.AsPrettyText;
            };
            if (root._ndSrcTableColumn != null) {
                retvalu = lzbasetype.PPAddLinebreak(retvalu) + Borland.Delphi.Units.System.StringOfChar(lzbasetype.DmChars, lzbasetype.GetPPLength(root._stUpdateText.AsText)) + root._ndSrcTableColumn.AsPrettyText;
                retvalu = retvalu + lzbasetype.DmChars + root._stSrcTextPtr.AsPrettyText;
            };
            return retvalu;
            }
        /// <summary>
        /// Sets layout hints rather than text: each continuation part gets a line break before it
        /// and is indented by IndentLen.
        /// </summary>
        protected internal override void p3_linebreak() {
            ((_TMssqlUpdateText)(this.Root))._stInsertOffset.pp_linebreakbefore = 1;
            ((_TMssqlUpdateText)(this.Root))._stInsertOffset.pp_spacebefore = lzbasetype.gFmtOpt.IndentLen;
            if (((_TMssqlUpdateText)(this.Root))._stInsertedData != null) {
                ((_TMssqlUpdateText)(this.Root))._stInsertedData.pp_linebreakbefore = 1;
                ((_TMssqlUpdateText)(this.Root))._stInsertedData.pp_spacebefore = lzbasetype.gFmtOpt.IndentLen;
            };
            // For the source column the hints go on its start token, since it is a node rather
            // than a single token.
            if (((_TMssqlUpdateText)(this.Root))._ndSrcTableColumn != null) {
                ((_TMssqlUpdateText)(this.Root))._ndSrcTableColumn.StartToken.pp_linebreakbefore = 1;
                ((_TMssqlUpdateText)(this.Root))._ndSrcTableColumn.StartToken.pp_spacebefore = lzbasetype.gFmtOpt.IndentLen;
            };
            }
        /// <summary>
        /// Tags the statement type so generic statement code can tell UPDATETEXT apart.
        /// </summary>
        public TMssqlUpdateText ([DefaultParameterValue(TDbVendor.DbVGeneric)]TDbVendor pDbVendor) : base(((TDbVendor)(pDbVendor))) {
            this.SqlStatementType = TSqlStatementType.sstMssqlUpdatetext;
            }
        public override void Dispose () {
            if (this.Disposed_) {
                return;
            };
            base.Dispose();
            this.Disposed_ = true;
            }
        /// <summary>
        /// After the base parse, both column references are parsed as TLz_Attr in the UPDATETEXT
        /// location; the nodes must really be TLz_Attr for these casts to succeed. The result is 0
        /// on every path.
        /// </summary>
        public override Int32 DoParseStatement(TCustomSqlStatement pSql) {
            Int32 retvalu = 0;
            base.DoParseStatement(pSql);
            _TMssqlUpdateText root = ((_TMssqlUpdateText)(this.Root));
            ((TLz_Attr)(root._ndDestTableColumn)).doParse(this, root._ndDestTableColumn, TLzOwnerLocation.elmssqlupdatetext);
            if (root._ndSrcTableColumn != null) {
                ((TLz_Attr)(root._ndSrcTableColumn)).doParse(this, root._ndSrcTableColumn, TLzOwnerLocation.elmssqlupdatetext);
            };
            return retvalu;
            }
        /// <summary>
        /// Visits the statement, then its tokens and nodes in source order, between PreExecute and
        /// PostExecute; nothing is visited once ContinueVisiting is false.
        /// </summary>
        public override void Iterate(TLzVisitorAbs pVisitor) {
            if (!pVisitor.ContinueVisiting) {
                return;
            };
            // Depth goes up before the visit and is restored in the finally block, so it is
            // balanced even if a step throws.
            pVisitor.Depth = pVisitor.Depth + 1;
            try {
                try {
                    pVisitor.PreExecute(this);
                    _TMssqlUpdateText root = ((_TMssqlUpdateText)(this.Root));
                    root._stUpdateText.Iterate(pVisitor);
                    root._ndDestTableColumn.Iterate(pVisitor);
                    root._stDestTextPtr.Iterate(pVisitor);
                    root._stInsertOffset.Iterate(pVisitor);
                    root._stDeleteLength.Iterate(pVisitor);
                    if (root._stInsertedData != null) {
                        root._stInsertedData.Iterate(pVisitor);
                    };
                    // The source pointer is visited only together with the source column, matching
                    // the optional pair in BuildSql.
                    if (root._ndSrcTableColumn != null) {
                        root._ndSrcTableColumn.Iterate(pVisitor);
                        root._stSrcTextPtr.Iterate(pVisitor);
                    };
                    pVisitor.PostExecute(this);
                } catch (System.Exception E) {
                    Borland.Delphi.Units.System.CurrentException = E;
                    Borland.Delphi.Units.System.CurrentException = null;
                };
            } finally { 
                pVisitor.Depth = pVisitor.Depth - 1;};
            }
        static TMssqlUpdateText () {
            RuntimeHelpers.RunClassConstructor(typeof(mssqlsqlstatement).TypeHandle);
            }
        };
}
namespace gudusoft.gsqlparser {
    [Borland.Delphi.TUnitName("gudusoft.gsqlparser.mssqlsqlstatement")]
    internal class _TMssqlUpdateText : _TMssqlElement {
        [System.CLSCompliant(false)]
        [System.Runtime.InteropServices.ComVisible(false)]
        public class MetaClass : _TMssqlElement._TMssqlElementClass {
            public static MetaClass Instance;
            public MetaClass () {this.FInstanceTypeHandle = typeof(_TMssqlUpdateText).TypeHandle;
                this.FClassParent = _TMssqlElement._TMssqlElementClass.ElementClassRef;
                }
            static MetaClass () {
                MetaClass.Instance = new MetaClass ();
            RuntimeHelpers.RunClassConstructor(typeof(_TMssqlUpdateText).TypeHandle);
                }
            public override Object __n44d8890f883820620ec58307(TLzComponent AOwner) {
                    _TMssqlUpdateText instance = null;
                    instance = new _TMssqlUpdateText ((TLzComponent)((TLzComponent)(AOwner)));
                    return ((Object)(instance));
                    }
            }
        public TSourceToken _stUpdateText = null;
        public TSourceToken _stDestTextPtr = null;
        public TSourceToken _stSrcTextPtr = null;
        public TSourceToken _stInsertedData = null;
        public TSourceToken _stInsertOffset = null;
        public TSourceToken _stDeleteLength = null;
        public TLz_Node _ndDestTableColumn = default(TLz_Node);
        public TLz_Node _ndSrcTableColumn = null;
        public _TMssqlUpdateText (TLzComponent AOwner) : base(((TLzComponent)(AOwner))) {
            // Only the node tag is set; every token and sub-node field starts null until the
            // parser fills it.
            this.Nodetype = TNodeTag.T_MssqlUpdateText;
            }
        public override void Dispose () {
            if (this.Disposed_) {
                return;
            };
            base.Dispose();
            this.Disposed_ = true;
            }
        /// <summary>
        /// Runs the mssqlsqlstatement unit's class constructor, the same unit the statement class
        /// initializes.
        /// </summary>
        static _TMssqlUpdateText () {
            RuntimeHelpers.RunClassConstructor(typeof(mssqlsqlstatement).TypeHandle);
            }
        };
}
