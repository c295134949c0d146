/*
 * Turns a run of tokens that the parser flagged as syntax errors into a statement object, so the
 * flagged input can still be rebuilt as text, walked by visitors and printed. DoParseStatement
 * must run first. It finds the first flagged token at or after the root's start token, gathers the
 * run into SourceTokenList, sets StartPos and EndPos, and marks those tokens as processed.
 * BuildSql, Iterate and the IsCmtBeforeStmt, IsCmtAfterStmt and IsSpaceBeforeStmt properties then
 * read SourceTokenList and the container list its tokens came from. An empty SourceTokenList gives
 * empty text or false. Printing goes to a TMssqlErrprStmtPP, which CreatePP makes on demand.
 */
namespace gudusoft.gsqlparser
{
    using Borland.Delphi;
    using gudusoft.gsqlparser.Units;
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [TUnitName("gudusoft.gsqlparser.mssqlsqlstatement")]
    internal class TMssqlErrorStmt : TCustomSqlStatement
    {
        /// <summary>
        /// Runs the mssqlsqlstatement unit's class constructor before this class is first used.
        /// </summary>
        static TMssqlErrorStmt()
        {
            RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.mssqlsqlstatement).TypeHandle);
        }

        /// <summary>
        /// True only when there are statement tokens, the first one has a container, and that
        /// container reports an acceptable comment before it, meaning any result other than -1.
        /// </summary>
        internal bool GetIsCmtBeforeStmt()
        {
            bool flag = false;
            if (this.SourceTokenList.Count() != 0)
            {
                TSourceTokenList container = this.SourceTokenList[0].Container;
                if (container != null)
                {
                    flag = container.AcceptableCommentBeforeThisToken(this.SourceTokenList[0]) != -1;
                }
            }
            return flag;
        }

        /// <summary>
        /// Same test, for a comment after the last token. The container is still taken from the
        /// first token.
        /// </summary>
        internal bool GetIsCmtAfterStmt()
        {
            bool flag = false;
            if (this.SourceTokenList.Count() != 0)
            {
                TSourceTokenList container = this.SourceTokenList[0].Container;
                if (container != null)
                {
                    flag = container.AcceptableCommentAfterThisToken(this.SourceTokenList[this.SourceTokenList.Count() - 1]) != -1;
                }
            }
            return flag;
        }

        /// <summary>
        /// True when the container token just before the first statement token is whitespace. A
        /// first token at posinlist 0 has no predecessor and gives false, which is why posinlist is
        /// checked before posinlist - 1 is indexed.
        /// </summary>
        internal bool GetIsSpaceBeforeStmt()
        {
            bool flag = false;
            if (this.SourceTokenList.Count() != 0)
            {
                TSourceTokenList container = this.SourceTokenList[0].Container;
                if ((container != null) && ((this.SourceTokenList[0].posinlist != 0) && (container[this.SourceTokenList[0].posinlist - 1].TokenType == TTokenType.ttWhiteSpace)))
                {
                    flag = true;
                }
            }
            return flag;
        }

        /// <summary>
        /// Builds FSqlDesc from the container rather than from SourceTokenList alone, so comments
        /// and whitespace around the statement are kept. It adds any acceptable leading comment,
        /// then the statement tokens, then a tail that depends on what follows them. With no tokens
        /// or no container, FSqlDesc stays empty.
        /// </summary>
        protected internal override void BuildSql()
        {
            this.FSqlDesc = "";
            if (this.SourceTokenList.Count() != 0)
            {
                TSourceTokenList container = this.SourceTokenList[0].Container;
                if (container != null)
                {
                    int pos = container.AcceptableCommentBeforeThisToken(this.SourceTokenList[0]);
                    if (pos != -1)
                    {
                        this.FSqlDesc = container.GetAcceptableCommentBeforeThisToken(this.SourceTokenList[0], pos, 0);
                        // When LinesAtTheEndofStr reports 0 for the comment, return_code is
                        // appended before the statement text.
                        if (gudusoft.gsqlparser.Units.lzbasetype.LinesAtTheEndofStr(this.FSqlDesc) == 0)
                        {
                            this.FSqlDesc = this.FSqlDesc + gudusoft.gsqlparser.Units.lzbasetype.return_code;
                        }
                    }
                    // flag stays true if, after the last statement token, only types from
                    // ttWhiteSpace through ttBracketedComment appear before the container end or a
                    // token whose TokenCode is 0. Any other token sets it false.
                    bool flag = true;
                    int num2 = container.Count() - 1;
                    for (pos = this.SourceTokenList[this.SourceTokenList.Count() - 1].posinlist + 1; pos <= num2; pos++)
                    {
                        TTokenType tokenType = container[pos].TokenType;
                        if ((tokenType >= TTokenType.ttWhiteSpace) && (tokenType <= TTokenType.ttBracketedComment))
                        {
                            continue;
                        }
                        if (container[pos].TokenCode != 0)
                        {
                            flag = false;
                        }
                        break;
                    }
                    // Nothing else follows, so everything from the first statement token up to a
                    // TokenCode 0 token or the container end is copied, trailing comments
                    // included.
                    if (flag)
                    {
                        int num3 = container.Count() - 1;
                        for (pos = this.SourceTokenList[0].posinlist; pos <= num3; pos++)
                        {
                            if (container[pos].TokenCode == 0)
                            {
                                break;
                            }
                            this.FSqlDesc = this.FSqlDesc + container[pos].AsText;
                        }
                    }
                    else
                    {
                        // Another token follows, so tokens up to the last statement token are
                        // copied, and after it only whitespace or comment tokens whose XPosition
                        // is not greater than the last token's. Example: the last token is at
                        // XPosition 8. A comment after it at XPosition 12 ends the text. One at
                        // XPosition 3 is copied and scanning goes on.
                        TSourceToken token2 = this.SourceTokenList[this.SourceTokenList.Count() - 1];
                        int index = container.Count() - 1;
                        for (pos = this.SourceTokenList[0].posinlist; pos <= index; pos++)
                        {
                            if (container[pos].TokenCode == 0)
                            {
                                break;
                            }
                            if (pos > token2.posinlist)
                            {
                                if (container[pos].XPosition > token2.XPosition)
                                {
                                    break;
                                }
                                TTokenType type2 = container[pos].TokenType;
                                if ((type2 < TTokenType.ttWhiteSpace) || (type2 > TTokenType.ttBracketedComment))
                                {
                                    break;
                                }
                                this.FSqlDesc = this.FSqlDesc + container[pos].AsText;
                            }
                            else
                            {
                                this.FSqlDesc = this.FSqlDesc + container[pos].AsText;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Creates the TMssqlErrprStmtPP printer once and reuses it while fPP is set.
        /// </summary>
        protected internal override void CreatePP()
        {
            if (this.fPP == null)
            {
                this.fPP = new TMssqlErrprStmtPP(this);
            }
        }

        protected internal override void clear()
        {
            base.clear();
        }

        /// <summary>
        /// Whatever vendor is passed (DbVGeneric by default), the statement type is sstErrorStmt.
        /// </summary>
        public TMssqlErrorStmt([Optional, DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor) : base(pDbVendor)
        {
            this.SqlStatementType = TSqlStatementType.sstErrorStmt;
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
        /// Returns 0 for a T_ErrorStmt root when no exception occurs, and -1 otherwise. An
        /// exception is swallowed and leaves -1, possibly with SourceTokenList already cleared or
        /// partly filled. A missing start token, a missing container or no flagged token all return
        /// 0 with an empty SourceTokenList.
        /// </summary>
        public override int DoParseStatement(TCustomSqlStatement pSql)
        {
            int num2 = 0;
            int num3;
            int num = -1;
            base.DoParseStatement(pSql);
            if ((this.Root != null) && (this.Root.Nodetype == TNodeTag.T_ErrorStmt))
            {
                try
                {
                    _TMssqlErrorStmt root = (_TMssqlErrorStmt) this.Root;
                    TSourceTokenList container = null;
                    if (root.errorstmtstarttoken != null)
                    {
                        container = root.errorstmtstarttoken.Container;
                    }
                    if (container == null)
                    {
                        this.SourceTokenList.Clear();
                        return 0;
                    }
                    TSourceToken token = null;
                    if (token == null)
                    {
                        num3 = container.Count() - 1;
                        // Looks for the first token that is still tsSynataxError, has a nonzero
                        // TokenCode and lies outside ttWhiteSpace..ttBracketedComment. Tokens
                        // marked tsSynataxErrorProcessed by an earlier call are passed over.
                        for (int k = root.errorstmtstarttoken.posinlist; k <= num3; k++)
                        {
                            if ((container[k].TokenStatus == TTokenStatus.tsSynataxError) && (container[k].TokenCode != 0))
                            {
                                TTokenType tokenType = container[k].TokenType;
                                if ((tokenType < TTokenType.ttWhiteSpace) || (tokenType > TTokenType.ttBracketedComment))
                                {
                                    token = container[k];
                                    break;
                                }
                            }
                        }
                    }
                    // The root's start token becomes the token found, or null if none was found.
                    root.errorstmtstarttoken = token;
                    this.SourceTokenList.Clear();
                    if ((root.errorstmtstarttoken != null) && (root.errorstmtstarttoken.TokenStatus == TTokenStatus.tsSynataxError))
                    {
                        int num4;
                        if (container != null)
                        {
                            num2 = root.errorstmtstarttoken.posinlist;
                            num4 = container.Count() - 1;
                            // Extends the end across the run. Flagged tokens and the
                            // SemiColonEnded semicolon move the end to themselves, whitespace and
                            // comments are stepped over without moving it, and any other token
                            // stops the scan. Example: flagged at 10 and 12, whitespace at 11 and
                            // 13, SemiColonEnded at 14, whitespace at 15, unflagged keyword at 16.
                            // The end is 14, so tokens 10 to 14 are taken.
                            for (int j = root.errorstmtstarttoken.posinlist; j <= num4; j++)
                            {
                                if (container[j].TokenStatus == TTokenStatus.tsSynataxError)
                                {
                                    num2 = j;
                                    continue;
                                }
                                TTokenType type2 = container[j].TokenType;
                                if ((type2 >= TTokenType.ttWhiteSpace) && (type2 <= TTokenType.ttBracketedComment))
                                {
                                    continue;
                                }
                                if ((container[j].TokenType == TTokenType.ttSemicolon) && ((this.SemiColonEnded != null) && (this.SemiColonEnded.posinlist == j)))
                                {
                                    num2 = j;
                                    continue;
                                }
                                break;
                            }
                        }
                        this.StartPos = root.errorstmtstarttoken.posinlist;
                        this.EndPos = num2;
                        num4 = num2;
                        for (num3 = root.errorstmtstarttoken.posinlist; num3 <= num4; num3++)
                        {
                            this.SourceTokenList.Add(container[num3]);
                            // Marking taken tokens processed stops the search above from picking
                            // them again on a later call.
                            container[num3].TokenStatus = TTokenStatus.tsSynataxErrorProcessed;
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
        /// Visits the statement tokens in order, skipping whitespace and comment types and stopping
        /// at the first TokenCode 0 token. A swallowed exception skips PostExecute, but the finally
        /// block still restores Depth.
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
                    int num = 0;
                    int num3 = this.SourceTokenList.Count() - 1;
                    for (num2 = num; num2 <= num3; num2++)
                    {
                        if (this.SourceTokenList[num2].TokenCode == 0)
                        {
                            break;
                        }
                        TTokenType tokenType = this.SourceTokenList[num2].TokenType;
                        if ((tokenType < TTokenType.ttWhiteSpace) || (tokenType > TTokenType.ttBracketedComment))
                        {
                            this.SourceTokenList[num2].Iterate(pVisitor);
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

        /// <summary>
        /// These three properties are hidden from property browsers and recompute from the token
        /// lists on every read.
        /// </summary>
        [Browsable(false)]
        public bool IsCmtBeforeStmt
        {
            get
            {
                bool flag = this.GetIsCmtBeforeStmt();
                return flag;
            }
        }

        [Browsable(false)]
        public bool IsCmtAfterStmt
        {
            get
            {
                bool flag = this.GetIsCmtAfterStmt();
                return flag;
            }
        }

        [Browsable(false)]
        public bool IsSpaceBeforeStmt
        {
            get
            {
                bool flag = this.GetIsSpaceBeforeStmt();
                return flag;
            }
        }

        /// <summary>
        /// A single static Instance records this type's handle and the parent
        /// TCustomSqlStatement.vo.hwv. Its factory method builds new statements.
        /// </summary>
        [ComVisible(false), CLSCompliant(false)]
        public class TMssqlErrorStmtMeta : TCustomSqlStatement.vo
        {
            public static TMssqlErrorStmt.TMssqlErrorStmtMeta Instance;

            public TMssqlErrorStmtMeta()
            {
                this.FInstanceTypeHandle = typeof(TMssqlErrorStmt).TypeHandle;
                this.FClassParent = TCustomSqlStatement.vo.hwv;
            }

            /// <summary>
            /// Touching the meta class creates Instance and then runs TMssqlErrorStmt's class
            /// constructor, which runs the unit setup.
            /// </summary>
            static TMssqlErrorStmtMeta()
            {
                Instance = new TMssqlErrorStmt.TMssqlErrorStmtMeta();
                RuntimeHelpers.RunClassConstructor(typeof(TMssqlErrorStmt).TypeHandle);
            }

            public override object __n44d8890f883820620ec58307([Optional, DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor)
            {
                return new TMssqlErrorStmt(pDbVendor);
            }
        }
    }
}
