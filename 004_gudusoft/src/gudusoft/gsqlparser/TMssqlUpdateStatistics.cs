/*
 * Represents an update-statistics statement whose content is held only as the root node's
 * RawTokens, with no deeper structure. Text is rebuilt by joining the significant raw tokens, and
 * visitors walk the raw tokens directly. DoParseStatement, run after the base parse, records a
 * trailing semicolon in SemiColonEnded and the root's _stTA. BuildSql and GetAsPrettyText stop at
 * the first semicolon, so it never appears in their text. BuildSql, GetAsPrettyText and Iterate
 * cast Root without checking its node type, so they expect a parsed _TMssqlUpdatestatistics root.
 */
namespace gudusoft.gsqlparser
{
    using Borland.Delphi;
    using gudusoft.gsqlparser.Units;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [TUnitName("gudusoft.gsqlparser.mssqlsqlstatement")]
    internal class TMssqlUpdateStatistics : TCustomSqlStatement
    {
        static TMssqlUpdateStatistics()
        {
            RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.mssqlsqlstatement).TypeHandle);
        }

        /// <summary>
        /// Joins the raw tokens, skipping types ttWhiteSpace through ttBracketedComment and
        /// stopping at the first semicolon. An empty RawTokens gives an empty FSqlDesc.
        /// </summary>
        protected internal override void BuildSql()
        {
            _TMssqlUpdatestatistics root = (_TMssqlUpdatestatistics) this.Root;
            TSourceToken token = null;
            this.FSqlDesc = "";
            if (root.RawTokens.Count() > 0)
            {
                int num2 = 0;
                int num3 = root.RawTokens.Count() - 1;
                for (int i = num2; i <= num3; i++)
                {
                    TTokenType tokenType = root.RawTokens[i].TokenType;
                    if ((tokenType >= TTokenType.ttWhiteSpace) && (tokenType <= TTokenType.ttBracketedComment))
                    {
                        continue;
                    }
                    if (root.RawTokens[i].TokenType == TTokenType.ttSemicolon)
                    {
                        break;
                    }
                    // DmChars goes between neighbouring tokens unless either one is a dot.
                    // Example: tokens UPDATE, STATISTICS, dbo, ., t give UPDATE, DmChars,
                    // STATISTICS, DmChars, then dbo.t with no separators.
                    if ((token != null) && ((token.TokenType != TTokenType.ttDot) && (root.RawTokens[i].TokenType != TTokenType.ttDot)))
                    {
                        this.FSqlDesc = this.FSqlDesc + gudusoft.gsqlparser.Units.lzbasetype.DmChars;
                    }
                    token = root.RawTokens[i];
                    this.FSqlDesc = this.FSqlDesc + root.RawTokens[i].AsText;
                }
            }
        }

        /// <summary>
        /// Uses the same skipping, stopping and separator rules as BuildSql, but takes each token's
        /// AsPrettyText.
        /// </summary>
        protected internal override string GetAsPrettyText()
        {
            TSourceToken token = null;
            _TMssqlUpdatestatistics root = (_TMssqlUpdatestatistics) this.Root;
            string str = "";
            if (root.RawTokens.Count() > 0)
            {
                int num2 = 0;
                int num3 = root.RawTokens.Count() - 1;
                for (int i = num2; i <= num3; i++)
                {
                    TTokenType tokenType = root.RawTokens[i].TokenType;
                    if ((tokenType >= TTokenType.ttWhiteSpace) && (tokenType <= TTokenType.ttBracketedComment))
                    {
                        continue;
                    }
                    if (root.RawTokens[i].TokenType == TTokenType.ttSemicolon)
                    {
                        break;
                    }
                    if ((token != null) && ((token.TokenType != TTokenType.ttDot) && (root.RawTokens[i].TokenType != TTokenType.ttDot)))
                    {
                        str = str + gudusoft.gsqlparser.Units.lzbasetype.DmChars;
                    }
                    token = root.RawTokens[i];
                    str = str + root.RawTokens[i].AsPrettyText;
                }
            }
            return str;
        }

        protected internal override void clear()
        {
            base.clear();
        }

        /// <summary>
        /// Whatever vendor is passed, the statement type is sstMssqlUpdateStatistics.
        /// </summary>
        public TMssqlUpdateStatistics([Optional, DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor) : base(pDbVendor)
        {
            this.SqlStatementType = TSqlStatementType.sstMssqlUpdateStatistics;
        }

        /// <summary>
        /// Disposed_ turns repeated calls into no-ops.
        /// </summary>
        public override void Dispose()
        {
            if (!this.Disposed_)
            {
                base.Dispose();
                this.Disposed_ = true;
            }
        }

        /// <summary>
        /// Scans RawTokens from the end, skipping whitespace and comments. If the last significant
        /// token is a semicolon, it becomes both root._stTA and SemiColonEnded; otherwise neither
        /// is set. Returns 0 for a T_Mssqlupdatestatistics root when no exception occurs, and -1
        /// otherwise.
        /// </summary>
        public override int DoParseStatement(TCustomSqlStatement pSql)
        {
            int num = -1;
            base.DoParseStatement(pSql);
            if ((this.Root != null) && (this.Root.Nodetype == TNodeTag.T_Mssqlupdatestatistics))
            {
                try
                {
                    _TMssqlUpdatestatistics root = (_TMssqlUpdatestatistics) this.Root;
                    if (root.RawTokens.Count() > 0)
                    {
                        for (int i = root.RawTokens.Count() - 1; i >= 0; i--)
                        {
                            TTokenType tokenType = root.RawTokens[i].TokenType;
                            if ((tokenType < TTokenType.ttWhiteSpace) || (tokenType > TTokenType.ttBracketedComment))
                            {
                                if (root.RawTokens[i].TokenType != TTokenType.ttSemicolon)
                                {
                                    break;
                                }
                                root._stTA = root.RawTokens[i];
                                this.SemiColonEnded = root.RawTokens[i];
                                break;
                            }
                        }
                    }
                    num = 0;
                }
                catch (Exception)
                {
                }
            }
            return num;
        }

        /// <summary>
        /// Visits every raw token except semicolons, including whitespace, comments and any tokens
        /// after a semicolon. A swallowed exception skips PostExecute, while the finally block
        /// restores Depth.
        /// </summary>
        public override void Iterate(TLzVisitorAbs pVisitor)
        {
            if (pVisitor.ContinueVisiting)
            {
                int num2;
                pVisitor.Depth++;
                try
                {
                    pVisitor.PreExecute(this);
                    _TMssqlUpdatestatistics root = (_TMssqlUpdatestatistics) this.Root;
                    if (root.RawTokens.Count() > 0)
                    {
                        int num = 0;
                        int num3 = root.RawTokens.Count() - 1;
                        for (num2 = num; num2 <= num3; num2++)
                        {
                            if (root.RawTokens[num2].TokenType != TTokenType.ttSemicolon)
                            {
                                root.RawTokens[num2].Iterate(pVisitor);
                            }
                        }
                    }
                    pVisitor.PostExecute(this);
                }
                catch (Exception)
                {
                }
                finally
                {
                    pVisitor.Depth--;
                }
            }
        }

        [CLSCompliant(false), ComVisible(false)]
        public class TMssqlUpdateStatisticsMeta : TCustomSqlStatement.vo
        {
            public static TMssqlUpdateStatistics.TMssqlUpdateStatisticsMeta Instance;

            public TMssqlUpdateStatisticsMeta()
            {
                this.FInstanceTypeHandle = typeof(TMssqlUpdateStatistics).TypeHandle;
                this.FClassParent = TCustomSqlStatement.vo.hwv;
            }

            /// <summary>
            /// Creating Instance and running TMssqlUpdateStatistics' class constructor also runs
            /// the mssqlsqlstatement unit setup.
            /// </summary>
            static TMssqlUpdateStatisticsMeta()
            {
                Instance = new TMssqlUpdateStatistics.TMssqlUpdateStatisticsMeta();
                RuntimeHelpers.RunClassConstructor(typeof(TMssqlUpdateStatistics).TypeHandle);
            }

            public override object __n44d8890f883820620ec58307([Optional, DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor)
            {
                return new TMssqlUpdateStatistics(pDbVendor);
            }
        }
    }
}
