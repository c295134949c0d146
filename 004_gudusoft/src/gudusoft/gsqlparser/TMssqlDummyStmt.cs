/*
 * Holds SQL Server statements that are kept only as a raw token list on a _TMssqlDummyStmt root:
 * the drop, DBCC, restore, backup, revoke, readtext and checkpoint kinds, plus a generic catch-all
 * kind. DoParseStatement runs the base parse and then reads the root's Nodetype to choose
 * SqlStatementType; for the generic kind it also stores the raw text. BuildSql, Iterate and the
 * pretty-printer made by CreatePP all switch on that SqlStatementType and walk Root.RawTokens,
 * skipping comment, whitespace and line-break tokens. The constructor sets only the generic kind,
 * so DoParseStatement has to run before these methods for the other kinds to be used.
 */
using System;
using TUnitName = Borland.Delphi.TUnitNameAttribute;

namespace gudusoft.gsqlparser
{
    [TUnitName("gudusoft.gsqlparser.mssqlsqlstatement")]
    internal class TMssqlDummyStmt : TCustomSqlStatement
    {
        /// <summary>
        /// Class-reference object for this statement type. The static Instance records the type
        /// handle and the parent class entry, and newInstance builds a TMssqlDummyStmt for the
        /// given vendor, so code that holds only the class entry can still create statements.
        /// </summary>
        [CLSCompliant(false)]
        [System.Runtime.InteropServices.ComVisible(false)]
        public new class __Class : TCustomSqlStatement.__Class
        {
            public static new __Class Instance = new __Class();

            public __Class()
            {
                FInstanceTypeHandle = typeof(TMssqlDummyStmt).TypeHandle;
                FClassParent = TCustomSqlStatement.__Class.Instance;
            }

            public override object newInstance(TDbVendor pDbVendor = TDbVendor.DbVGeneric)
            {
                return new TMssqlDummyStmt(pDbVendor);
            }
        }

        /// <summary>
        /// The statement starts as the generic dummy kind. DoParseStatement replaces
        /// SqlStatementType once the root node tag is known, and the token fields start out null.
        /// </summary>
        public TMssqlDummyStmt(TDbVendor pDbVendor = TDbVendor.DbVGeneric)
            : base(pDbVendor)
        {
            SqlStatementType = TSqlStatementType.sstMssqlDummyStmt;
            cursor_name = null;
            hasglobal = false;
            transname = null;
        }


        public TSourceToken cursor_name;
        public bool hasglobal;
        public int transtype;
        public TSourceToken transname;
        /// <summary>
        /// Rebuilds FSqlDesc from the root's raw tokens. Each solid token (anything that is not a
        /// comment, whitespace or line break) is appended as AsText. The DmChars separator follows
        /// it unless the token is a dot, is the last raw token, or the next raw token is a dot. For
        /// raw tokens dbo, ., t this gives dbo.t with no separator. Statement kinds not listed in
        /// the switch leave FSqlDesc empty.
        /// </summary>
        protected internal override void BuildSql()
        {
            FSqlDesc = "";
            // Root is read as a _TMssqlDummyStmt and both branches dereference it, so Root must be
            // that node type.
            _TMssqlDummyStmt lNode = Root as _TMssqlDummyStmt;
            switch (SqlStatementType)
            {
                case TSqlStatementType.sstMssqlDummyStmt:
                    {
                        // The loop has no condition of its own. The first check stops an empty
                        // list at once, because lastIndex is then -1. The check at the end stops
                        // after the last index, so each index from 0 to lastIndex is visited
                        // exactly once.
                        for (int i = 0, lastIndex = (int) lNode.RawTokens.Count() - 1; ; i++)
                        {
                            if (i > lastIndex) break;
                            if (lNode.RawTokens[i].TokenType != TTokenType.ttsimplecomment
                                && lNode.RawTokens[i].TokenType != TTokenType.ttbracketedcomment
                                && lNode.RawTokens[i].TokenType != TTokenType.ttwhitespace
                                && lNode.RawTokens[i].TokenType != TTokenType.ttreturn)
                            {
                                FSqlDesc += lNode.RawTokens[i].AsText;
                                if ((TTokenType) (lNode.RawTokens[i].TokenType) != TTokenType.ttDot
                                    && i != lNode.RawTokens.Count() - 1)
                                {
                                    // The index i + 1 is always in range here, because the
                                    // previous test excluded the last raw token. Only the
                                    // immediately following raw token is checked, whatever its
                                    // type, so a token followed by whitespace and then a dot still
                                    // gets a separator.
                                    if ((TTokenType) (lNode.RawTokens[i + 1].TokenType) != TTokenType.ttDot)
                                    {
                                        FSqlDesc += (gudusoft.gsqlparser.Units.lzbasetype.DmChars);
                                    }
                                }
                            }
                            if (i == lastIndex) break;
                        }
                        break;
                    }

                // The named statement kinds use exactly the same token join as the generic kind.
                // The only difference is that DoParseStatement stores no raw text for them.
                case TSqlStatementType.sstMssqlDrop: 
                case TSqlStatementType.sstRevoke:
                case TSqlStatementType.sstMssqlCheckPoint: 
                case TSqlStatementType.sstMssqlReadtext:
                case TSqlStatementType.sstMssqlBackup: 
                case TSqlStatementType.sstMssqlRestore:
                case TSqlStatementType.sstMssqlDBCC:
                    {

                        for (int i = 0, lastIndex = (int) lNode.RawTokens.Count() - 1; ; i++)
                        {
                            if (i > lastIndex) break;
                            if (lNode.RawTokens[i].TokenType != TTokenType.ttsimplecomment
                                && lNode.RawTokens[i].TokenType != TTokenType.ttbracketedcomment
                                && lNode.RawTokens[i].TokenType != TTokenType.ttwhitespace
                                && lNode.RawTokens[i].TokenType != TTokenType.ttreturn)
                            {
                                FSqlDesc += lNode.RawTokens[i].AsText;
                                if ((TTokenType) (lNode.RawTokens[i].TokenType) != TTokenType.ttDot
                                    && i != lNode.RawTokens.Count() - 1)
                                {
                                    if ((TTokenType) (lNode.RawTokens[i + 1].TokenType) != TTokenType.ttDot)
                                    {
                                        FSqlDesc += (gudusoft.gsqlparser.Units.lzbasetype.DmChars);
                                    }
                                }
                            }
                            if (i == lastIndex) break;
                        }
                        break;
                    }
            }
        }

        /// <summary>
        /// Creates the pretty-printer once and reuses it on later calls. The pretty-printer holds
        /// this statement as its Owner.
        /// </summary>
        protected internal override void CreatePP()
        {
            if (fPP == null)
            {
                fPP = new TMssqlDummyStmtPP(this);
            }
        }

        /// <summary>
        /// Resets transname before the base clear. cursor_name, hasglobal and transtype keep their
        /// current values.
        /// </summary>
        protected internal override void clear()
        {
            transname = null;
            base.clear();
        }

        /// <summary>
        /// The Disposed_ flag keeps repeated Dispose calls from running the base disposal more than
        /// once.
        /// </summary>
        public override void Dispose()
        {
            if (!Disposed_)
            {
                base.Dispose();
                Disposed_ = true;
            }
        }

        /// <summary>
        /// Returns 0 when Root is present and the switch completes, and -1 when Root is null or any
        /// step throws. The base result is not used. An exception, for example when Root is not a
        /// _TMssqlDummyStmt so lRoot is null, is swallowed, and SqlStatementType then keeps its
        /// earlier value.
        /// </summary>
        public override int DoParseStatement(TCustomSqlStatement pSql)
        {
            int result = -1;
            base.DoParseStatement(pSql);
            if (Root != null)
            {
                try
                {
                    _TMssqlDummyStmt lRoot = Root as _TMssqlDummyStmt;
                    switch (lRoot.Nodetype)
                    {
                        case TNodeTag.T_MssqlDrop:
                            SqlStatementType = TSqlStatementType.sstMssqlDrop;
                            break;
                        case TNodeTag.T_MssqlDBCC: 
                            SqlStatementType = TSqlStatementType.sstMssqlDBCC;
                            break;
                        case TNodeTag.T_MssqlRestore: 
                            SqlStatementType = TSqlStatementType.sstMssqlRestore;
                            break;
                        case TNodeTag.T_MssqlBackup: 
                            SqlStatementType = TSqlStatementType.sstMssqlBackup;
                            break;
                        case TNodeTag.T_MssqlRevoke: 
                            SqlStatementType = TSqlStatementType.sstRevoke;
                            break;
                        case TNodeTag.T_MssqlReadText: 
                            SqlStatementType = TSqlStatementType.sstMssqlReadtext;
                            break;
                        case TNodeTag.T_MssqlCheckPoint: 
                            SqlStatementType = TSqlStatementType.sstMssqlCheckPoint;
                            break;
                        // For the generic dummy statement, the raw text is kept with comments
                        // included, but each whitespace or line break token becomes a single
                        // space, and trailing spaces are trimmed.
                        case TNodeTag.T_MssqlDummyStmt:
                        {
                            string lsrawtext = "";
                            for (int i = 0, lastIndex = (int) lRoot.RawTokens.Count() - 1; ; i++)
                            {
                                if (i > lastIndex) break;
                                if (lRoot.RawTokens[i].TokenType != TTokenType.ttwhitespace
                                    && lRoot.RawTokens[i].TokenType != TTokenType.ttreturn)
                                {
                                    lsrawtext += lRoot.RawTokens[i].SourceCode;
                                }
                                else
                                {
                                    lsrawtext += " ";
                                }
                                if (i == lastIndex) break;
                            }
                            // TrimRight removes the space produced by trailing whitespace or
                            // line-break tokens. For example, raw tokens A, whitespace, B, line
                            // break build "A B " and are stored as "A B".
                            setrawtextonly(Borland.Vcl.Units.SysUtils.TrimRight(lsrawtext));
                            break;
                        }
                        // Any other node tag replaces the raw text with a fixed notice, yet result
                        // still becomes 0.
                        default:
                            setrawtextonly("This sql is not supported in this version");
                            break;
                    }
                    result = 0;
                }
                catch (Exception)
                {
                }
            }
            return result;
        }

        /// <summary>
        /// Increments the visitor's Depth, calls PreExecute, visits each solid raw token in order
        /// and then calls PostExecute. Depth is restored in the finally block, but a swallowed
        /// exception skips PostExecute. Nothing happens when ContinueVisiting is false. Statement
        /// kinds outside both case groups get PreExecute and PostExecute with no tokens visited in
        /// between.
        /// </summary>
        public override void Iterate(TLzVisitorAbs pVisitor)
        {
            if (pVisitor.ContinueVisiting)
            {
                pVisitor.Depth = pVisitor.Depth + 1;
                try
                {
                    try
                    {
                        _TMssqlDummyStmt lNode = Root as _TMssqlDummyStmt;
                        pVisitor.PreExecute(this);
                        switch (SqlStatementType)
                        {
                            case TSqlStatementType.sstMssqlDummyStmt:
                                {
                                    for (int i = 0, lastIndex = (int) lNode.RawTokens.Count() - 1; ; i++)
                                    {
                                        if (i > lastIndex) break;
                                        // A token whose TokenCode is 0 ends the walk, so no later
                                        // tokens are visited even if they are solid.
                                        if (lNode.RawTokens[i].TokenCode == 0) break;
                                        if (lNode.RawTokens[i].TokenType != TTokenType.ttsimplecomment
                                            && lNode.RawTokens[i].TokenType != TTokenType.ttbracketedcomment
                                            && lNode.RawTokens[i].TokenType != TTokenType.ttwhitespace
                                            && lNode.RawTokens[i].TokenType != TTokenType.ttreturn)
                                        {
                                            lNode.RawTokens[i].Iterate(pVisitor);
                                        }
                                        if (i == lastIndex) break;
                                    }
                                    break;
                                }

                            case TSqlStatementType.sstMssqlDrop:
                            case TSqlStatementType.sstRevoke:
                            case TSqlStatementType.sstMssqlCheckPoint:
                            case TSqlStatementType.sstMssqlReadtext:
                            case TSqlStatementType.sstMssqlBackup: 
                            case TSqlStatementType.sstMssqlRestore: 
                            case TSqlStatementType.sstMssqlDBCC:
                                {
                                    for (int i = 0, lastIndex = (int) lNode.RawTokens.Count() - 1;; i++)
                                    {
                                        if (i > lastIndex) break;
                                        if (lNode.RawTokens[i].TokenCode == 0) break;
                                        if (lNode.RawTokens[i].TokenType != TTokenType.ttsimplecomment
                                            && lNode.RawTokens[i].TokenType != TTokenType.ttbracketedcomment
                                            && lNode.RawTokens[i].TokenType != TTokenType.ttwhitespace
                                            && lNode.RawTokens[i].TokenType != TTokenType.ttreturn)
                                        {
                                            lNode.RawTokens[i].Iterate(pVisitor);
                                        }
                                        if (i == lastIndex) break;
                                    }
                                    break;
                                }
                        }
                        pVisitor.PostExecute(this);
                    }
                    catch (Exception)
                    {
                    }
                }
                finally
                {
                    pVisitor.Depth = pVisitor.Depth - 1;
                }
            }
        }

    }
}
