/*
 * Represents a WAITFOR statement held as three tokens taken from a _TMssqlDummyStmt root: the
 * leading token, the next solid token and the one after it. DoParseStatement fills stWaitFor,
 * stDelay and stTimeStr and records a trailing semicolon. BuildSql, GetAsPrettyText and Iterate
 * then use only those fields and skip any that are null, so they work from whatever the parse
 * managed to set.
 */
using System;
using TUnitName = Borland.Delphi.TUnitNameAttribute;

namespace gudusoft.gsqlparser
{
    [TUnitName("gudusoft.gsqlparser.mssqlsqlstatement")]
    internal class TMssqlWaitFor : TCustomSqlStatement
    {
        [CLSCompliant(false)]
        [System.Runtime.InteropServices.ComVisible(false)]
        public new class __Class : TCustomSqlStatement.__Class
        {
            public static new __Class Instance = new __Class();

            public __Class()
            {
                FInstanceTypeHandle = typeof(TMssqlWaitFor).TypeHandle;
                FClassParent = TCustomSqlStatement.__Class.Instance;
            }

            public override object newInstance(TDbVendor pDbVendor = TDbVendor.DbVGeneric)
            {
                return new TMssqlWaitFor(pDbVendor);
            }
        }

        /// <summary>
        /// These three fields are filled only by DoParseStatement and stay null until it succeeds
        /// at least partly.
        /// </summary>
        public TSourceToken stWaitFor;
        public TSourceToken stDelay;
        public TSourceToken stTimeStr;

        public TMssqlWaitFor(TDbVendor pDbVendor = TDbVendor.DbVGeneric)
            : base(pDbVendor)
        {
            SqlStatementType = TSqlStatementType.sstMssqlWaitfor;
        }

        /// <summary>
        /// Joins the non-null fields with the DmChars separator. For tokens WAITFOR, DELAY and
        /// '00:00:05', that gives the three texts separated by DmChars. If stWaitFor is null, the
        /// result starts with the separator.
        /// </summary>
        protected internal override void BuildSql()
        {
            FSqlDesc = "";
            if (stWaitFor != null)
            {
                FSqlDesc = stWaitFor.AsText;
            }
            if (stDelay != null)
            {
                FSqlDesc += (gudusoft.gsqlparser.Units.lzbasetype.DmChars) + stDelay.AsText;
            }
            if (stTimeStr != null)
            {
                FSqlDesc += (gudusoft.gsqlparser.Units.lzbasetype.DmChars) + stTimeStr.AsText;
            }
        }

        /// <summary>
        /// Same joining as BuildSql, but using each token's AsPrettyText.
        /// </summary>
        protected internal override string GetAsPrettyText()
        {
            string result = "";
            if (stWaitFor != null)
            {
                result = stWaitFor.AsPrettyText;
            }
            if (stDelay != null)
            {
                result += (gudusoft.gsqlparser.Units.lzbasetype.DmChars) + stDelay.AsPrettyText;
            }
            if (stTimeStr != null)
            {
                result += (gudusoft.gsqlparser.Units.lzbasetype.DmChars) + stTimeStr.AsPrettyText;
            }
            return result;
        }

        protected internal override void clear()
        {
            base.clear();
        }

        public override void Dispose()
        {
            if (!Disposed_)
            {
                base.Dispose();
                Disposed_ = true;
            }
        }

        /// <summary>
        /// Returns 0 only when Root exists, its node tag is T_MssqlWaitfor and the token reads
        /// succeed. Otherwise it returns -1, and the base result is ignored either way.
        /// </summary>
        public override int DoParseStatement(TCustomSqlStatement pSql)
        {
            int result = -1;
            base.DoParseStatement(pSql);
            if (Root != null)
            {
                if (Root.Nodetype == TNodeTag.T_MssqlWaitfor)
                {
                    try
                    {
                        // The root is read as a _TMssqlDummyStmt, so WAITFOR is held as a plain
                        // token list in the same way as the dummy statements.
                        _TMssqlDummyStmt lRoot = Root as _TMssqlDummyStmt;
                        stWaitFor = lRoot.RawTokens[0];
                        // Both lookups start from index 0, asking NextSolidToken for 1 and for 2.
                        // Fields assigned before an exception keep their values even though the
                        // result stays -1.
                        stDelay = lRoot.RawTokens.NextSolidToken(0, 1, false);
                        stTimeStr = lRoot.RawTokens.NextSolidToken(0, 2, false);
                        // SemiColonEnded is set only when the last solid token is a semicolon;
                        // otherwise it keeps its earlier value.
                        TSourceToken lst = lRoot.RawTokens.LastSolidToken(false);
                        if ((TTokenType) (lst.TokenType) == TTokenType.ttSemicolon)
                        {
                            SemiColonEnded = lst;
                        }
                        result = 0;
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Increments Depth, calls PreExecute, visits each non-null field in statement order and
        /// then calls PostExecute. A swallowed exception skips PostExecute, but the finally block
        /// still restores Depth.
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
                        pVisitor.PreExecute(this);
                        if (stWaitFor != null)
                        {
                            stWaitFor.Iterate(pVisitor);
                        }
                        if (stDelay != null)
                        {
                            stDelay.Iterate(pVisitor);
                        }
                        if (stTimeStr != null)
                        {
                            stTimeStr.Iterate(pVisitor);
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
