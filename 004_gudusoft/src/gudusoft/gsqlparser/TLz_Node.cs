/*
 * Defines the base parse-tree node. It caches the node's first and last source tokens, renders the
 * node back to SQL, XML or pretty text through visitor classes, and drives a token-level pretty
 * printer. The printer writes layout hints (pp_linebreakbefore/after, pp_spacebefore/after)
 * straight onto the shared TSourceToken objects: ppv3 runs a fixed sequence of virtual p3_*
 * phases, shifts indentation with p3_adjustOffset, then wraps long lines in p3_maxline.
 * p3_outputsql later walks the same tokens from StartToken to EndToken and serializes them as
 * plain text, HTML or RTF into goutputstr, which p3_gettext reads back. Most column decisions are
 * recomputed by p3_TokenOffset, which walks back to the start of the planned line, so any phase
 * that changes spacing moves every later column on that line.
 */
namespace gudusoft.gsqlparser
{
    using Borland.Delphi;
    using Borland.Delphi.Units;
    using Borland.Vcl;
    using Borland.Vcl.Units;
    using gudusoft.gsqlparser.Units;
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Text;

    [TUnitName("gudusoft.gsqlparser.u_nodes")]
    internal partial class TLz_Node : TLzVisitedAbs
    {
        internal TNodeTag FNodetype;
        internal object FMyOwner;
        /// <summary>
        /// Read and written through the IdentLen property, whose setter is SetPPStartPos.
        /// </summary>
        internal int FPPStartPos;
        internal int FPPLength;
        /// <summary>
        /// Owning statement held as object; SetOwnerStmt treats any non-null value as a
        /// TCustomSqlStatement and adds this node to its ChildNodes.
        /// </summary>
        internal object FOwnerStmt;
        internal int FNodeDummyTag;
        internal int FEndPos;
        internal object FOwnerParser;
        internal TDbVendor FDBVendor;
        /// <summary>
        /// Single handler slots behind the AfterNodePrettyPrint and BeforeNodePrettyPrint events;
        /// each holds at most one delegate.
        /// </summary>
        internal gudusoft.gsqlparser.TAfterNodePrettyPrint FAfterNodePrettyPrint;
        internal gudusoft.gsqlparser.TBeforeNodePrettyPrint FBeforeNodePrettyPrint;
        /// <summary>
        /// Caches of the tokens found by GetEndToken and GetStartToken; once non-null they are
        /// returned without another search, so a later change to the node's tokens is not seen
        /// while the cache is set.
        /// </summary>
        internal gudusoft.gsqlparser.TSourceToken FEndToken;
        internal gudusoft.gsqlparser.TSourceToken FStartToken;
        internal int FStartPos;
        /// <summary>
        /// Created on first access through RawTokens and cleared and freed in Dispose.
        /// </summary>
        internal gudusoft.gsqlparser.TSourceTokenList FRawTokens;
        /// <summary>
        /// Tokens whose columns p3_alignsubnode lines up; created on first access and emptied at
        /// the end of every p3_alignsubnode call.
        /// </summary>
        internal gudusoft.gsqlparser.TSourceTokenList fp3_aligntokens;
        protected internal string FAsText;
        protected internal gudusoft.gsqlparser.TCustomConverter fOracleConverter;
        protected internal gudusoft.gsqlparser.TCustomConverter fMssqlConverter;
        protected internal gudusoft.gsqlparser.TCustomConverter fMySQLConverter;
        protected internal gudusoft.gsqlparser.TCustomConverter fDb2Converter;
        protected internal gudusoft.gsqlparser.TCustomConverter fInformixConverter;
        protected internal gudusoft.gsqlparser.TCustomConverter fPostgreSQLConverter;
        protected internal gudusoft.gsqlparser.TCustomConverter fSybaseConverter;
        protected internal gudusoft.gsqlparser.TCustomConverter fAnsiConverter;
        /// <summary>
        /// Output buffer filled by p3_outputsql through the p3_write* methods and read by
        /// p3_gettext; it is created on the first run and truncated, not replaced, on later runs.
        /// </summary>
        protected internal StringBuilder goutputstr;
        /// <summary>
        /// Characters on the current output line as counted by p3_writestring; it is only updated
        /// in ugly compact mode without keep-layout, where it decides when to insert a break.
        /// </summary>
        protected internal int glinewidth;
        /// <summary>
        /// Optional pretty printer object; when non-null, GetAsPrettyText returns its AsPrettyText
        /// instead of the visitor-generated text.
        /// </summary>
        public gudusoft.gsqlparser.TCustomPP fPP;
        public int withp;
        public bool InPrettyPrint;
        public int nodepppos;
        public gudusoft.gsqlparser.TSourceToken TokenBefore;
        public gudusoft.gsqlparser.TLz_Node orignode;
        public int ProcessedTokens;
        public string ppText;
        public gudusoft.gsqlparser.TSourceToken _stComma;
        public gudusoft.gsqlparser.TSourceToken _stDot;
        public gudusoft.gsqlparser.TSourceToken _stTA;
        public double DummyTag;
        public gudusoft.gsqlparser.TLzOpType ExprTag;
        public gudusoft.gsqlparser.TLz_Node parentNode;
        public int childofparent;
        public gudusoft.gsqlparser.TLzOwnerLocation Location;
        public string OrigText;
        /// <summary>
        /// Parent in the pretty-print pass, set by ppv3 and ppv3_reset; p3_starttokenofnode climbs
        /// this chain to find enclosing nodes.
        /// </summary>
        public gudusoft.gsqlparser.TLz_Node upLevelNode;
        /// <summary>
        /// Pretty-print depth: ppv3 sets 1 when it is given no parent and the parent's level plus
        /// one otherwise.
        /// </summary>
        public int nodeLevel;
        /// <summary>
        /// Filled by ppv3 from a copy of the parent's array combined with the TLzOwnerLocation
        /// passed in; it stays as it was when ppv3 gets no parent.
        /// </summary>
        public byte[] locations;
        /// <summary>
        /// Logical column and line of the placement cursor that PlaceToken writes into pp_logic_x
        /// and pp_logic_y; ppv3_reset sets both to 0.
        /// </summary>
        public int l_x;
        public int l_y;
        /// <summary>
        /// Physical column and line of the same cursor, written into pp_physical_x and
        /// pp_physical_y; ppv3_reset sets both to 1 and PlaceToken advances them by token length,
        /// spaces and line breaks.
        /// </summary>
        public int p_x;
        public int p_y;
        public gudusoft.gsqlparser.TSourceToken ppv3_prevtoken;

        static TLz_Node()
        {
            // Forces the static constructor of gudusoft.gsqlparser.Units.u_nodes to run before
            // this type is used, so that class's static state is set up first.
            RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.u_nodes).TypeHandle);
        }

        internal void SetMyOwner([In] object Value)
        {
            this.FMyOwner = Value;
        }

        internal void SetPPStartPos([In] int Value)
        {
            this.FPPStartPos = Value;
        }

        internal void SetPPLength([In] int Value)
        {
            this.FPPLength = Value;
        }

        /// <summary>
        /// Besides storing the owner, a non-null value registers this node in that statement's
        /// ChildNodes list; assigning null or another statement leaves any earlier registration in
        /// place, since nothing here removes it.
        /// </summary>
        internal void SetOwnerStmt([In] object Value)
        {
            this.FOwnerStmt = Value;
            if (Value != null)
            {
                (this.FOwnerStmt as gudusoft.gsqlparser.TCustomSqlStatement).ChildNodes.Add(this);
            }
        }

        internal void SetNodeDummyTag([In] int Value)
        {
            this.FNodeDummyTag = Value;
        }

        internal void SetEndPos([In] int Value)
        {
            this.FEndPos = Value;
        }

        internal void SetOwnerParser([In] object Value)
        {
            this.FOwnerParser = Value;
        }

        internal void SetDBVendor([In] TDbVendor Value)
        {
            this.FDBVendor = Value;
        }

        internal void SetAfterNodePrettyPrint([In] gudusoft.gsqlparser.TAfterNodePrettyPrint Value)
        {
            this.FAfterNodePrettyPrint = Value;
        }

        internal void SetBeforeNodePrettyPrint([In] gudusoft.gsqlparser.TBeforeNodePrettyPrint Value)
        {
            this.FBeforeNodePrettyPrint = Value;
        }

        internal void SetStartPos([In] int Value)
        {
            this.FStartPos = Value;
        }

        /// <summary>
        /// Creates the raw token list on first access, so callers get a non-null list; after
        /// Dispose frees it and nulls the field, the next call creates a fresh one.
        /// </summary>
        internal gudusoft.gsqlparser.TSourceTokenList GetRawTokens()
        {
            if (this.FRawTokens == null)
            {
                this.FRawTokens = new gudusoft.gsqlparser.TSourceTokenList(false);
            }
            gudusoft.gsqlparser.TSourceTokenList list = this.FRawTokens;
            return list;
        }

        /// <summary>
        /// Same lazy creation as GetRawTokens, for the alignment list consumed by p3_alignsubnode.
        /// </summary>
        internal gudusoft.gsqlparser.TSourceTokenList getp3_aligntokens()
        {
            if (this.fp3_aligntokens == null)
            {
                this.fp3_aligntokens = new gudusoft.gsqlparser.TSourceTokenList(false);
            }
            gudusoft.gsqlparser.TSourceTokenList list = this.fp3_aligntokens;
            return list;
        }

        /// <summary>
        /// Empty virtual hook in this class; an override can create the fPP pretty printer that
        /// GetAsPrettyText prefers.
        /// </summary>
        protected internal virtual void CreatePP()
        {
        }

        /// <summary>
        /// The vendor converter factories below all have empty bodies here, each matching one of
        /// the f*Converter fields; nothing in this class calls them.
        /// </summary>
        protected internal virtual void CreateOracleConverter()
        {
        }

        protected internal virtual void CreateMssqlConverter()
        {
        }

        protected internal virtual void CreateMySQLConverter()
        {
        }

        protected internal virtual void CreateDb2Converter()
        {
        }

        protected internal virtual void CreateInformixConverter()
        {
        }

        protected internal virtual void CreatePostgreSQLConverter()
        {
        }

        protected internal virtual void CreateSybaseConverter()
        {
        }

        protected internal virtual void CreateAnsiConverter()
        {
        }

        /// <summary>
        /// Regenerates the SQL text on every call by running a TLzAsTextVisitor over this node; the
        /// visitor is freed in the finally block, so if Convert throws, the exception propagates
        /// and the visitor is still released.
        /// </summary>
        protected internal virtual string GetAsText()
        {
            string text1 = "";
            TLzAsTextVisitor visitor1 = new TLzAsTextVisitor();
            try
            {
                visitor1.ParseTree = this;
                visitor1.Convert();
                text1 = visitor1.Sqltext;
            }
            finally
            {
                visitor1.Free();
            }
            return text1;
        }

        protected internal virtual void SetAsText([In] string Value)
        {
            this.FAsText = Value;
        }

        /// <summary>
        /// Prefers the pretty printer's output when fPP exists; otherwise it falls back to the
        /// plain visitor text from GetAsText.
        /// </summary>
        protected internal virtual string GetAsPrettyText()
        {
            string asPrettyText;
            if (this.fPP != null)
            {
                asPrettyText = this.fPP.AsPrettyText;
            }
            else
            {
                asPrettyText = this.GetAsText();
            }
            return asPrettyText;
        }

        /// <summary>
        /// Same pattern as GetAsText with the XML visitor: XmlStr is read inside the try, before
        /// the finally block frees the visitor.
        /// </summary>
        protected internal virtual string GetAsXmlText()
        {
            TLzParseTree2XMLVisitor visitor1 = new TLzParseTree2XMLVisitor();
            try
            {
                visitor1.ParseTree = this;
                visitor1.Convert();
                return visitor1.XmlStr;
            }
            finally
            {
                visitor1.Free();
            }
        }

        /// <summary>
        /// Three-step lookup for the node's last token: the cached FEndToken, then, for a statement
        /// that is not parsed yet but has source tokens, the last solid token of its own
        /// SourceTokenList, and finally a TLzGetTokenVisitor search over the tree.
        /// </summary>
        protected internal virtual gudusoft.gsqlparser.TSourceToken GetEndToken()
        {
            gudusoft.gsqlparser.TSourceToken lastSolidToken = null;
            if (this.FEndToken != null)
            {
                lastSolidToken = this.FEndToken;
            }
            else if (((this is TCustomSqlStatement) && !(this as TCustomSqlStatement).IsParsed) && ((this as TCustomSqlStatement).SourceTokenList.Count() > 0))
            {
                // This result is not stored in FEndToken, so while the statement stays unparsed
                // each call recomputes it; once IsParsed is true the visitor search below is used
                // instead.
                lastSolidToken = (this as TCustomSqlStatement).SourceTokenList.LastSolidToken(true);
            }
            if (lastSolidToken == null)
            {
                TLzGetTokenVisitor visitor1 = new TLzGetTokenVisitor();
                try
                {
                    visitor1.ParseTree = this;
                    // TokenPos is 2 here and 1 in GetStartToken, selecting which token the visitor
                    // reports; the result is cached, and a null result leaves the cache empty so
                    // the next call searches again.
                    visitor1.TokenPos = 2;
                    visitor1.FindToken();
                    this.FEndToken = visitor1.ResultToken;
                    lastSolidToken = this.FEndToken;
                }
                finally
                {
                    visitor1.Free();
                }
            }
            return lastSolidToken;
        }

        /// <summary>
        /// Returns the cached first token or runs the same visitor search with TokenPos 1 and
        /// caches its result; unlike GetEndToken there is no shortcut for unparsed statements.
        /// </summary>
        protected internal virtual gudusoft.gsqlparser.TSourceToken GetStartToken()
        {
            gudusoft.gsqlparser.TSourceToken ztoken;
            if (this.FStartToken != null)
            {
                ztoken = this.FStartToken;
            }
            else
            {
                TLzGetTokenVisitor visitor = new TLzGetTokenVisitor();
                try
                {
                    visitor.ParseTree = this;
                    visitor.TokenPos = 1;
                    visitor.FindToken();
                    this.FStartToken = visitor.ResultToken;
                    ztoken = this.FStartToken;
                }
                finally
                {
                    visitor.Free();
                }
            }
            return ztoken;
        }

        /// <summary>
        /// Returns the node itself in this class; RawNode exposes it and subclasses can override
        /// it.
        /// </summary>
        protected internal virtual gudusoft.gsqlparser.TLz_Node GetRawNode()
        {
            gudusoft.gsqlparser.TLz_Node node = this;
            return node;
        }

        /// <summary>
        /// Decides whether a line break may be inserted before ptoken in ugly compact output.
        /// Whitespace, returns and comments are always breakable. Any other token is unbreakable
        /// when the solid token that Container.NextSolidToken gives for direction -1 is a minus, or
        /// when a dot appears in the unbroken run of tokens directly before it. Example: in t.col
        /// the run before col contains the dot, so col stays attached to t.
        /// </summary>
        protected internal bool p3_isbreakable([In] gudusoft.gsqlparser.TSourceToken ptoken)
        {
            bool flag = true;
            TTokenType tokenType = ptoken.TokenType;
            if ((tokenType != TTokenType.ttWhiteSpace) && (tokenType != TTokenType.ttReturn) && (tokenType != TTokenType.ttDoublehyphenComment) && (tokenType != TTokenType.ttSlashStarComment))
            {
                gudusoft.gsqlparser.TSourceToken prevToken = ptoken.Container.NextSolidToken(ptoken, -1, false);
                if ((prevToken != null) && (prevToken.TokenType == TTokenType.ttMinus))
                {
                    flag = false;
                }
                else
                {
                    // Walks back from the token just before ptoken; the scan stops at the first
                    // whitespace or return, so only the tokens glued to ptoken are checked, and a
                    // dot anywhere in that run clears the flag.
                    int posinlist = ptoken.posinlist - 1;
                    if (posinlist >= 0)
                    {
                        do
                        {
                            if (ptoken.Container[posinlist].TokenType == TTokenType.ttDot)
                            {
                                flag = false;
                            }
                            else
                            {
                                tokenType = ptoken.Container[posinlist].TokenType;
                                if ((tokenType == TTokenType.ttWhiteSpace) || (tokenType == TTokenType.ttReturn))
                                {
                                    break;
                                }
                            }
                            posinlist--;
                        }
                        while (posinlist != -1);
                    }
                }
            }
            return flag;
        }

        protected internal virtual void p3_preprocess()
        {
        }

        protected internal virtual void p3_space()
        {
        }

        protected internal virtual void p3_linebreak()
        {
        }

        protected internal virtual void p3_align()
        {
        }

        protected internal virtual void p3_subnode()
        {
        }

        /// <summary>
        /// Lines up the collected align tokens on one column. The first pass stores each token's
        /// in-node column from p3_TokenOffset in pp_physical_x and keeps the largest; the second
        /// pass adds the shortfall to pp_spacebefore. Example: columns 4, 7 and 5 give a target of
        /// 7 and add 3, 0 and 2 spaces. With fewer than two tokens nothing moves.
        /// </summary>
        protected internal virtual void p3_alignsubnode()
        {
            if (this.p3_aligntokens.Count() > 1)
            {
                int p_y = 0;
                int index = 0;
                int num4 = this.p3_aligntokens.Count() - 1;
                int num7 = index;
                if (num4 >= num7)
                {
                    num4++;
                    do
                    {
                        gudusoft.gsqlparser.TSourceToken token = this.p3_aligntokens[num7];
                        token.pp_physical_x = this.p3_TokenOffset(token, true);
                        if (token.pp_physical_x > p_y)
                        {
                            p_y = token.pp_physical_x;
                        }
                        num7++;
                    }
                    while (num7 != num4);
                }
                int num = 0;
                int num3 = this.p3_aligntokens.Count() - 1;
                int num5 = num;
                if (num3 >= num5)
                {
                    num3++;
                    do
                    {
                        gudusoft.gsqlparser.TSourceToken token2 = this.p3_aligntokens[num5];
                        if (token2.pp_physical_x < p_y)
                        {
                            token2.pp_spacebefore += p_y - token2.pp_physical_x;
                        }
                        num5++;
                    }
                    while (num5 != num3);
                }
            }
            // The list is cleared even when it held a single token, so alignment groups never
            // carry over into the next call.
            this.p3_aligntokens.Clear();
        }

        protected internal virtual void p3_collectaligntoken()
        {
        }

        /// <summary>
        /// Wraps lines that grow past gFmtOpt.LineWidth inside this node. num tracks the running
        /// column while the tokens from StartToken to EndToken are scanned, using each token's
        /// planned spaces and GetPPLength of its text, and resets to 0 when a token starts a new
        /// line. Overflowing comments are moved to a line of their own; any other overflowing token
        /// triggers a wrap at a chosen token, after which the block up to the next outdented line
        /// is shifted left with p3_adjustOffsetWithStartEndToken.
        /// </summary>
        protected internal void p3_maxline()
        {
            // Does nothing when either boundary token cannot be found.
            if ((this.StartToken != null) && (this.EndToken != null))
            {
                int num = 0;
                int lastPos = this.EndToken.posinlist;
                for (int num4 = this.StartToken.posinlist; num4 <= lastPos; num4++)
                {
                    gudusoft.gsqlparser.TSourceToken token = this.StartToken.Container[num4];
                    TTokenType tokenType = token.TokenType;
                    if ((tokenType == TTokenType.ttWhiteSpace) || (tokenType == TTokenType.ttReturn))
                    {
                        continue;
                    }
                    // A dot adds one column and is never itself checked for overflow, so a
                    // qualified name is not split at the dot.
                    if (token.TokenType == TTokenType.ttDot)
                    {
                        num++;
                        continue;
                    }
                    if (token.pp_linebreakbefore > 0)
                    {
                        num = 0;
                    }
                    // Example: with LineWidth 80, num 70, pp_spacebefore 1 and a 12-character
                    // token, 70 + 1 + 12 = 83 exceeds 80 and the wrap logic runs.
                    if ((num + token.pp_spacebefore + lzbasetype.GetPPLength(token.AsText)) > lzbasetype.gFmtOpt.LineWidth)
                    {
                        // Start token of an enclosing node at least 10 columns left of the token,
                        // or null; it serves as a candidate indentation point.
                        gudusoft.gsqlparser.TSourceToken token2 = this.p3_starttokenofnode(token);
                        tokenType = token.TokenType;
                        // Comments are given a line break of their own instead of going through
                        // the shift logic below.
                        if ((tokenType == TTokenType.ttDoublehyphenComment) || (tokenType == TTokenType.ttSlashStarComment))
                        {
                            if (token.pp_linebreakbefore < 1)
                            {
                                token.pp_linebreakbefore = 1;
                            }
                            // The comment is indented to the enclosing node's start column only
                            // when it then fits in LineWidth; otherwise it keeps its
                            // pp_spacebefore.
                            if ((token2 != null) && ((this.p3_TokenOffset(token2, false) + lzbasetype.GetPPLength(token.AsText)) < lzbasetype.gFmtOpt.LineWidth))
                            {
                                token.pp_spacebefore = this.p3_TokenOffset(token2, false);
                            }
                            num = 0;
                        }
                        else
                        {
                            // For a unary expression or a TLz_Attr node the wrap point becomes the
                            // node's own start token, so the whole node moves to the next line
                            // rather than being split.
                            if ((this is TLzCustomExpression) && ((this as TLzCustomExpression).oper == TLzOpType.Expr_Unary))
                            {
                                token = this.StartToken;
                            }
                            if (this is TLz_Attr)
                            {
                                token = this.StartToken;
                            }
                            // When FindBreakToken returns false the wrap point moves back to the
                            // preceding minus or to the first token of a dotted run, so neither is
                            // separated from the token after it.
                            gudusoft.gsqlparser.TSourceToken breakToken = null;
                            if (!FindBreakToken(token, ref breakToken))
                            {
                                token = breakToken;
                            }
                            gudusoft.gsqlparser.TSourceToken token3 = null;
                            // token3 is the start of a node enclosing token2, giving a second,
                            // outer candidate.
                            if (token2 != null)
                            {
                                token3 = this.p3_starttokenofnode(token2);
                            }
                            int indent;
                            gudusoft.gsqlparser.TSourceToken wrapToken;
                            if ((token2 != null) && (token3 != null))
                            {
                                // outerLength is the gap between the two candidate starts and
                                // innerLength the gap from token2 to the overflowing token; the
                                // larger gap is the number of columns removed, and the token it
                                // ends at becomes the wrap point. Example: columns 4, 20 and 50
                                // give outerLength 16 and innerLength 30, so the wrap happens at
                                // the overflowing token, which lands at column 50 - 30 = 20.
                                int outerLength = this.p3_TokenOffset(token2, false) - this.p3_TokenOffset(token3, false);
                                int innerLength = this.p3_TokenOffset(token, false) - this.p3_TokenOffset(token2, false);
                                if (outerLength > innerLength)
                                {
                                    indent = outerLength;
                                    wrapToken = token2;
                                }
                                else
                                {
                                    indent = innerLength;
                                    wrapToken = token;
                                }
                                // If the line would still overflow after removing that many
                                // columns, the wrap falls back to the overflowing token itself and
                                // removes its whole column.
                                if ((num + token.pp_spacebefore + lzbasetype.GetPPLength(token.AsText) - indent) > lzbasetype.gFmtOpt.LineWidth)
                                {
                                    wrapToken = token;
                                    indent = this.p3_TokenOffset(token, false);
                                    token.pp_spacebefore = 0;
                                }
                            }
                            else
                            {
                                // Without two candidates the overflowing token is wrapped and its
                                // full column is removed, so it starts at column 0 of the new
                                // line.
                                wrapToken = token;
                                indent = this.p3_TokenOffset(token, false);
                                token.pp_spacebefore = 0;
                            }
                            // Column of the wrap point before the break is added; it becomes the
                            // new pp_spacebefore and the limit for the shifted block.
                            int num2 = this.p3_TokenOffset(wrapToken, false);
                            // flag records whether the previous solid token ends its line, so the
                            // scan below can tell which tokens start a line.
                            bool flag = wrapToken.pp_linebreakafter > 0;
                            gudusoft.gsqlparser.TSourceToken token4 = null;
                            int endPos = this.EndToken.posinlist;
                            // Finds where the shift must stop: the first later line whose start
                            // lies left of the wrap column ends the wrapped block, and token4 is
                            // the token just before it; without one the shift runs to EndToken.
                            for (int num8 = wrapToken.posinlist + 1; num8 <= endPos; num8++)
                            {
                                TTokenType nextType = wrapToken.Container[num8].TokenType;
                                if ((nextType != TTokenType.ttWhiteSpace) && (nextType != TTokenType.ttReturn))
                                {
                                    if ((flag || (wrapToken.Container[num8].pp_linebreakbefore > 0)) && (this.p3_TokenOffset(wrapToken.Container[num8], true) < num2))
                                    {
                                        token4 = wrapToken.Container[num8 - 1];
                                        break;
                                    }
                                    flag = wrapToken.Container[num8].pp_linebreakafter > 0;
                                }
                            }
                            if (token4 == null)
                            {
                                token4 = this.EndToken;
                            }
                            // The wrap point starts a new line at its old column, and
                            // p3_adjustOffsetWithStartEndToken then subtracts indent from it and
                            // from every line start up to token4, so the block keeps its internal
                            // layout but moves left.
                            wrapToken.pp_linebreakbefore = 1;
                            if (wrapToken.pp_spacebefore < num2)
                            {
                                wrapToken.pp_spacebefore = num2;
                            }
                            this.p3_adjustOffsetWithStartEndToken(wrapToken, token4, true, indent, 0, false);
                            // Restarts the running column after the wrapped token's new position,
                            // length and trailing spaces.
                            num = (this.p3_TokenOffset(token, false) + lzbasetype.GetPPLength(token.AsText)) + token.pp_spaceafter;
                        }
                    }
                    else if (token.pp_linebreakafter > 0)
                    {
                        // A token that ends its line resets the running column for the next token.
                        num = 0;
                    }
                    else
                    {
                        num = num + token.pp_spacebefore + lzbasetype.GetPPLength(token.AsText) + token.pp_spaceafter;
                    }
                }
            }
        }

        /// <summary>
        /// Serializes the tokens from StartToken to EndToken into goutputstr in the format selected
        /// by pouttype. Source whitespace and return tokens are skipped, since spacing and line
        /// breaks come only from the pp_ fields, and the walk stops early at a token whose
        /// TokenCode is 0.
        /// </summary>
        protected internal virtual void p3_outputsql(TOutputFmt pouttype, [Optional, DefaultParameterValue(false)] bool pincludingprevcmt, [Optional, DefaultParameterValue(false)] bool pislaststmt, [Optional, DefaultParameterValue(0)] int pnum)
        {
            if ((this.StartToken != null) && (this.EndToken != null))
            {
                this.glinewidth = 0;
                // Reusing the builder means p3_gettext reflects only the latest run; glinewidth is
                // reset too, so width tracking starts at column 0.
                if (this.goutputstr == null)
                {
                    this.goutputstr = new StringBuilder();
                }
                else
                {
                    this.goutputstr.Length = 0;
                }
                int num = 0;
                gudusoft.gsqlparser.TSourceTokenList container = this.StartToken.Container;
                int posinlist = this.StartToken.posinlist;
                int num3 = this.EndToken.posinlist;
                int num4 = posinlist;
                if (num3 >= num4)
                {
                    num3++;
                    do
                    {
                        gudusoft.gsqlparser.TSourceToken token2 = container[num4];
                        if (token2.TokenCode == 0)
                        {
                            break;
                        }
                        TTokenType tokenType = token2.TokenType;
                        if ((tokenType != TTokenType.ttWhiteSpace) && (tokenType != TTokenType.ttReturn))
                        {
                            // num holds the previous token's pp_linebreakafter; a break before is
                            // written only when the previous token did not already end the line,
                            // so the two fields never add up to two separate breaks.
                            if ((token2.pp_linebreakbefore > 0) && (num == 0))
                            {
                                this.p3_writelinebreak(token2.pp_linebreakbefore, pouttype);
                            }
                            if (token2.pp_spacebefore > 0)
                            {
                                // Leading spaces count as start-of-line indentation, which
                                // p3_writespace may turn into tabs, when this token or the
                                // previous one placed a line break.
                                this.p3_writespace(token2.pp_spacebefore, pouttype, token2.pp_linebreakbefore > 0 || num > 0);
                            }
                            this.p3_writetoken(token2, pouttype);
                            if (token2.pp_spaceafter > 0)
                            {
                                this.p3_writespace(token2.pp_spaceafter, pouttype, false);
                            }
                            num = token2.pp_linebreakafter;
                            if (token2.pp_linebreakafter > 0)
                            {
                                this.p3_writelinebreak(token2.pp_linebreakafter, pouttype);
                            }
                        }
                        num4++;
                    }
                    while (num4 != num3);
                }
            }
        }

        /// <summary>
        /// Chooses the writer for one token. Each (1u &lt;&lt; pouttype) test checks whether
        /// pouttype is a member of an output-format set stored as a bit mask. Unless the format is
        /// in OutputNotModifyCase the token's case is changed first. HTML formats go to
        /// p3_writetokeninhtml, RTF formats to p3_writetokeninrtf, and other formats are written as
        /// plain text, with width tracking only in ugly compact mode.
        /// </summary>
        protected internal void p3_writetoken(gudusoft.gsqlparser.TSourceToken ptoken, TOutputFmt pouttype)
        {
            if (((uint)lzbasetype.OutputNotModifyCase & (1u << (int)pouttype)) == 0)
            {
                lzbasetype.casemodify(ptoken);
            }
            if ((((uint)lzbasetype.OutputHtmlSet | (uint)lzbasetype.OutputHtml2Set) & (1u << (int)pouttype)) != 0)
            {
                // Multi-line block comments are re-laid out with AdjustPos at the token's column
                // inside the node before being written; this assigns to ptoken.AsText, so the
                // token keeps the changed text.
                if ((ptoken.TokenType == TTokenType.ttSlashStarComment) && (ptoken.Lines > 0))
                {
                    ptoken.AsText = lzbasetype.AdjustPos(ptoken.AsText, this.p3_TokenOffset(ptoken, true));
                }
                this.p3_writetokeninhtml(ptoken, pouttype);
            }
            else if (((uint)lzbasetype.OutputRTFSet & (1u << (int)pouttype)) != 0)
            {
                if ((ptoken.TokenType == TTokenType.ttSlashStarComment) && (ptoken.Lines > 0))
                {
                    ptoken.AsText = lzbasetype.AdjustPos(ptoken.AsText, this.p3_TokenOffset(ptoken, true));
                }
                this.p3_writetokeninrtf(ptoken, pouttype);
            }
            else if (lzbasetype.gFmtOpt.CompactMode == TCompactMode.cpmugly)
            {
                switch (ptoken.TokenType)
                {
                    case TTokenType.ttDoublehyphenComment:
                        // Rewritten as a block comment because in this mode p3_writestring can
                        // turn line breaks into spaces, and a -- comment would then run over the
                        // tokens joined onto its line.
                        this.p3_writestring("/* " + ptoken.AsText + " */", lzbasetype.GetPPLength(ptoken.AsText), false, pouttype, true);
                        break;

                    case TTokenType.ttSlashStarComment:
                        // Width is counted from GetPPLength of the text, and p3_isbreakable
                        // decides whether a break may be inserted before the token.
                        this.p3_writestring(ptoken.AsText, lzbasetype.GetPPLength(ptoken.AsText), false, pouttype, this.p3_isbreakable(ptoken));
                        break;

                    default:
                        this.p3_writestring(ptoken.AsText, lzbasetype.GetPPLength(ptoken.AsText), false, pouttype, this.p3_isbreakable(ptoken));
                        break;
                }
            }
            else
            {
                // Plain output: multi-line string literals whose MyTag has bit value 2 set, and
                // multi-line block comments, get the same AdjustPos re-layout; the text is then
                // appended with no width tracking.
                if (ptoken.TokenType == TTokenType.ttSQString)
                {
                    if (((ptoken.MyTag & 2) == 2) && (ptoken.Lines > 0))
                    {
                        ptoken.AsText = lzbasetype.AdjustPos(ptoken.AsText, this.p3_TokenOffset(ptoken, true));
                    }
                }
                else if ((ptoken.TokenType == TTokenType.ttSlashStarComment) && (ptoken.Lines > 0))
                {
                    ptoken.AsText = lzbasetype.AdjustPos(ptoken.AsText, this.p3_TokenOffset(ptoken, true));
                }
                this.p3_writestring(ptoken.AsText, 0, false, pouttype, false);
            }
        }

        /// <summary>
        /// Writes one token as HTML: the text is escaped according to its type and wrapped in the
        /// start and end markup of a gFmtOpt.HighlightingElements entry chosen by token type and
        /// DBObjType. Types without a case, along with ttPunctuation and ttUnknown, are written as
        /// their raw text with no escaping or markup.
        /// </summary>
        protected internal void p3_writetokeninhtml(gudusoft.gsqlparser.TSourceToken ptoken, TOutputFmt pouttype)
        {
            bool pislinebreak = false;
            string str = ptoken.AsText;
            TTokenType tokenType = ptoken.TokenType;
            switch (tokenType)
            {
                // Spaces become non-breaking entities and tabs use InputTabHtmlStr, so a browser
                // keeps the source spacing.
                case TTokenType.ttWhiteSpace:
                    str = lzbasetype.LzWideStringReplace(str, " ", "&nbsp;", TReplaceFlags.rfReplaceAll, false);
                    str = lzbasetype.LzWideStringReplace(str, "\t", lzbasetype.gFmtOpt.InputTabHtmlStr, TReplaceFlags.rfReplaceAll, false);
                    break;

                // Each return_code gets a <br/> after it, and pislinebreak is set so
                // p3_writestring treats the token as a line break.
                case TTokenType.ttReturn:
                    str = lzbasetype.LzWideStringReplace(str, lzbasetype.return_code, lzbasetype.return_code + "<br/>", TReplaceFlags.rfReplaceAll, false);
                    str = lzbasetype.LzWideStringReplace(str, " ", "&nbsp;", TReplaceFlags.rfReplaceAll, false);
                    str = lzbasetype.LzWideStringReplace(str, "\t", lzbasetype.gFmtOpt.InputTabHtmlStr, TReplaceFlags.rfReplaceAll, false);
                    pislinebreak = true;
                    break;

                // The ampersand is escaped before the other entities so their own ampersands are
                // not escaped again; -- is escaped as well.
                case TTokenType.ttDoublehyphenComment:
                    str = lzbasetype.LzWideStringReplace(str, "&", "&#38;", TReplaceFlags.rfReplaceAll, false);
                    str = lzbasetype.LzWideStringReplace(str, "<", "&#60;", TReplaceFlags.rfReplaceAll, false);
                    str = lzbasetype.LzWideStringReplace(str, ">", "&#62;", TReplaceFlags.rfReplaceAll, false);
                    str = lzbasetype.LzWideStringReplace(str, " ", "&nbsp;", TReplaceFlags.rfReplaceAll, false);
                    str = lzbasetype.LzWideStringReplace(str, "--", "&#45;&#45;", TReplaceFlags.rfReplaceAll, false);
                    str = lzbasetype.LzWideStringReplace(str, "\t", lzbasetype.gFmtOpt.InputTabHtmlStr, TReplaceFlags.rfReplaceAll, false);
                    // In ugly mode the -- comment is wrapped as a block comment, matching the
                    // plain-text path in p3_writetoken.
                    if (lzbasetype.gFmtOpt.CompactMode == TCompactMode.cpmugly)
                    {
                        str = "/* " + str + "*/";
                    }
                    str = lzbasetype.gFmtOpt.HighlightingElements[11].GetHtmlStart(pouttype) + str + lzbasetype.gFmtOpt.HighlightingElements[11].GetHtmlEnd(pouttype);
                    break;

                case TTokenType.ttSlashStarComment:
                    str = lzbasetype.LzWideStringReplace(str, "&", "&#38;", TReplaceFlags.rfReplaceAll, false);
                    str = lzbasetype.LzWideStringReplace(str, "<", "&#60;", TReplaceFlags.rfReplaceAll, false);
                    str = lzbasetype.LzWideStringReplace(str, ">", "&#62;", TReplaceFlags.rfReplaceAll, false);
                    str = lzbasetype.LzWideStringReplace(str, " ", "&nbsp;", TReplaceFlags.rfReplaceAll, false);
                    str = lzbasetype.LzWideStringReplace(str, "\t", lzbasetype.gFmtOpt.InputTabHtmlStr, TReplaceFlags.rfReplaceAll, false);
                    str = lzbasetype.gFmtOpt.HighlightingElements[11].GetHtmlStart(pouttype) + lzbasetype.LzWideStringReplace(str, lzbasetype.return_code, lzbasetype.return_code + "<br/>", TReplaceFlags.rfReplaceAll, false) + lzbasetype.gFmtOpt.HighlightingElements[11].GetHtmlEnd(pouttype);
                    break;

                // Quoted names get quote and space escaping; all four types then pick their markup
                // from DBObjType.
                case TTokenType.ttDQString:
                case TTokenType.ttDBString:
                case TTokenType.ttBRString:
                case TTokenType.ttIdentifier:
                    if ((tokenType == TTokenType.ttDQString) || (tokenType == TTokenType.ttDBString))
                    {
                        str = lzbasetype.LzWideStringReplace(str, "\"", "&quot;", TReplaceFlags.rfReplaceAll, false);
                        str = lzbasetype.LzWideStringReplace(str, " ", "&nbsp;", TReplaceFlags.rfReplaceAll, false);
                    }
                    // Functions choose between two highlighting entries depending on
                    // IsVendorBuiltInFunction for this node's DBVendor; other names are tested
                    // with IsMSSQLBuiltInSP whatever the vendor is.
                    switch (ptoken.DBObjType)
                    {
                        case TDBObjType.ttObjFunction:
                            if (lzbasetype.IsVendorBuiltInFunction(str, this.DBVendor))
                            {
                                str = lzbasetype.gFmtOpt.HighlightingElements[4].GetHtmlStart(pouttype) + str + lzbasetype.gFmtOpt.HighlightingElements[4].GetHtmlEnd(pouttype);
                            }
                            else
                            {
                                str = lzbasetype.gFmtOpt.HighlightingElements[3].GetHtmlStart(pouttype) + str + lzbasetype.gFmtOpt.HighlightingElements[3].GetHtmlEnd(pouttype);
                            }
                            break;

                        case TDBObjType.ttObjDataType:
                            str = lzbasetype.gFmtOpt.HighlightingElements[5].GetHtmlStart(pouttype) + str + lzbasetype.gFmtOpt.HighlightingElements[5].GetHtmlEnd(pouttype);
                            break;

                        case TDBObjType.ttObjOracleExceptionName:
                            str = lzbasetype.gFmtOpt.HighlightingElements[18].GetHtmlStart(pouttype) + str + lzbasetype.gFmtOpt.HighlightingElements[18].GetHtmlEnd(pouttype);
                            break;

                        default:
                            if (lzbasetype.IsMSSQLBuiltInSP(str))
                            {
                                str = lzbasetype.gFmtOpt.HighlightingElements[27].GetHtmlStart(pouttype) + str + lzbasetype.gFmtOpt.HighlightingElements[27].GetHtmlEnd(pouttype);
                            }
                            else
                            {
                                str = lzbasetype.gFmtOpt.HighlightingElements[0].GetHtmlStart(pouttype) + str + lzbasetype.gFmtOpt.HighlightingElements[0].GetHtmlEnd(pouttype);
                            }
                            break;
                    }
                    break;

                case TTokenType.ttNumber:
                    str = lzbasetype.gFmtOpt.HighlightingElements[1].GetHtmlStart(pouttype) + str + lzbasetype.gFmtOpt.HighlightingElements[1].GetHtmlEnd(pouttype);
                    break;

                // Multi-line literals with MyTag bit value 2 are re-laid out first, and str is
                // re-read so the escaping below applies to the adjusted text.
                case TTokenType.ttSQString:
                    if (((ptoken.MyTag & 2) == 2) && (ptoken.Lines > 0))
                    {
                        ptoken.AsText = lzbasetype.AdjustPos(ptoken.AsText, this.p3_TokenOffset(ptoken, true));
                        str = ptoken.AsText;
                    }
                    // & is replaced first. Doing it later would re-escape the ampersands
                    // introduced by the &quot; and &nbsp; replacements.
                    str = lzbasetype.LzWideStringReplace(str, "&", "&#38;", TReplaceFlags.rfReplaceAll, false);
                    str = lzbasetype.LzWideStringReplace(str, "\"", "&quot;", TReplaceFlags.rfReplaceAll, false);
                    str = lzbasetype.LzWideStringReplace(str, " ", "&nbsp;", TReplaceFlags.rfReplaceAll, false);
                    str = lzbasetype.LzWideStringReplace(str, "<", "&#60;", TReplaceFlags.rfReplaceAll, false);
                    str = lzbasetype.LzWideStringReplace(str, lzbasetype.return_code, lzbasetype.return_code + "<br/>", TReplaceFlags.rfReplaceAll, false);
                    str = lzbasetype.gFmtOpt.HighlightingElements[9].GetHtmlStart(pouttype) + str + lzbasetype.gFmtOpt.HighlightingElements[9].GetHtmlEnd(pouttype);
                    break;

                case TTokenType.ttKeyWord:
                    switch (ptoken.DBObjType)
                    {
                        case TDBObjType.ttObjDataType:
                            str = lzbasetype.gFmtOpt.HighlightingElements[5].GetHtmlStart(pouttype) + str + lzbasetype.gFmtOpt.HighlightingElements[5].GetHtmlEnd(pouttype);
                            break;

                        case TDBObjType.ttObjFunction:
                            if (lzbasetype.IsVendorBuiltInFunction(str, this.DBVendor))
                            {
                                str = lzbasetype.gFmtOpt.HighlightingElements[4].GetHtmlStart(pouttype) + str + lzbasetype.gFmtOpt.HighlightingElements[4].GetHtmlEnd(pouttype);
                            }
                            else
                            {
                                str = lzbasetype.gFmtOpt.HighlightingElements[3].GetHtmlStart(pouttype) + str + lzbasetype.gFmtOpt.HighlightingElements[3].GetHtmlEnd(pouttype);
                            }
                            break;

                        // IsMSSQLSystemVar is consulted only when the node's DBVendor is dbvmssql;
                        // every other keyword uses the entry of the else branch.
                        default:
                            if ((this.DBVendor == TDbVendor.dbvmssql) && lzbasetype.IsMSSQLSystemVar(str))
                            {
                                str = lzbasetype.gFmtOpt.HighlightingElements[15].GetHtmlStart(pouttype) + str + lzbasetype.gFmtOpt.HighlightingElements[15].GetHtmlEnd(pouttype);
                            }
                            else
                            {
                                str = lzbasetype.gFmtOpt.HighlightingElements[8].GetHtmlStart(pouttype) + str + lzbasetype.gFmtOpt.HighlightingElements[8].GetHtmlEnd(pouttype);
                            }
                            break;
                    }
                    break;

                case TTokenType.ttSqlVar:
                    str = lzbasetype.gFmtOpt.HighlightingElements[7].GetHtmlStart(pouttype) + str + lzbasetype.gFmtOpt.HighlightingElements[7].GetHtmlEnd(pouttype);
                    break;

                case TTokenType.ttBindVar:
                    str = lzbasetype.gFmtOpt.HighlightingElements[21].GetHtmlStart(pouttype) + str + lzbasetype.gFmtOpt.HighlightingElements[21].GetHtmlEnd(pouttype);
                    break;

                // Multi-character operators such as <= or <> need < and > escaped; the
                // single-character types listed below are wrapped without escaping.
                case TTokenType.ttMultiCharOperator:
                    str = lzbasetype.LzWideStringReplace(str, "<", "&lt;", TReplaceFlags.rfReplaceAll, false);
                    str = lzbasetype.LzWideStringReplace(str, ">", "&gt;", TReplaceFlags.rfReplaceAll, false);
                    str = lzbasetype.gFmtOpt.HighlightingElements[2].GetHtmlStart(pouttype) + str + lzbasetype.gFmtOpt.HighlightingElements[2].GetHtmlEnd(pouttype);
                    break;

                case TTokenType.ttSingleCharOperator:
                    str = lzbasetype.gFmtOpt.HighlightingElements[2].GetHtmlStart(pouttype) + str + lzbasetype.gFmtOpt.HighlightingElements[2].GetHtmlEnd(pouttype);
                    break;

                case TTokenType.ttSemicolon:
                case TTokenType.ttSemicolon2:
                case TTokenType.ttSemicolon3:
                case TTokenType.ttColon:
                case TTokenType.ttComma:
                case TTokenType.ttDot:
                case TTokenType.ttQuestionSign:
                case TTokenType.ttPlus:
                case TTokenType.ttMinus:
                case TTokenType.ttMulti:
                case TTokenType.ttDiv:
                case TTokenType.ttEquals:
                case TTokenType.ttOpenSquareBracket:
                case TTokenType.ttCloseSquareBracket:
                case TTokenType.ttAtSign:
                case TTokenType.ttHat:
                case TTokenType.ttDolorSign:
                case TTokenType.ttBitWise:
                case TTokenType.ttSTMT_DELIMITER:
                    str = lzbasetype.gFmtOpt.HighlightingElements[2].GetHtmlStart(pouttype) + str + lzbasetype.gFmtOpt.HighlightingElements[2].GetHtmlEnd(pouttype);
                    break;

                // The token text is replaced outright by the entity rather than escaped.
                case TTokenType.ttLessThan:
                    str = "&lt;";
                    str = lzbasetype.gFmtOpt.HighlightingElements[2].GetHtmlStart(pouttype) + str + lzbasetype.gFmtOpt.HighlightingElements[2].GetHtmlEnd(pouttype);
                    break;

                case TTokenType.ttGreaterThan:
                    str = "&gt;";
                    str = lzbasetype.gFmtOpt.HighlightingElements[2].GetHtmlStart(pouttype) + str + lzbasetype.gFmtOpt.HighlightingElements[2].GetHtmlEnd(pouttype);
                    break;

                case TTokenType.ttOpenBracket:
                    str = lzbasetype.gFmtOpt.HighlightingElements[13].GetHtmlStart(pouttype) + str + lzbasetype.gFmtOpt.HighlightingElements[13].GetHtmlEnd(pouttype);
                    break;

                case TTokenType.ttCloseBracket:
                    str = lzbasetype.gFmtOpt.HighlightingElements[14].GetHtmlStart(pouttype) + str + lzbasetype.gFmtOpt.HighlightingElements[14].GetHtmlEnd(pouttype);
                    break;

                case TTokenType.ttsqlpluscmd:
                    str = lzbasetype.gFmtOpt.HighlightingElements[17].GetHtmlStart(pouttype) + str + lzbasetype.gFmtOpt.HighlightingElements[17].GetHtmlEnd(pouttype);
                    break;

                case TTokenType.ttUserCustomized:
                    str = lzbasetype.gFmtOpt.HighlightingElements[33].GetHtmlStart(pouttype) + str + lzbasetype.gFmtOpt.HighlightingElements[33].GetHtmlEnd(pouttype);
                    break;

                case TTokenType.ttPunctuation:
                    break;

                case TTokenType.ttUnknown:
                    break;
            }
            // In ugly mode the width passed on is that of the raw token text, not of the escaped
            // HTML, so entities and markup do not count toward the line width; otherwise width is
            // not tracked and the string is always marked breakable.
            if (lzbasetype.gFmtOpt.CompactMode == TCompactMode.cpmugly)
            {
                this.p3_writestring(str, lzbasetype.GetPPLength(ptoken.AsText), pislinebreak, pouttype, this.p3_isbreakable(ptoken));
            }
            else
            {
                this.p3_writestring(str, 0, pislinebreak, pouttype, true);
            }
        }

        /// <summary>
        /// Writes one token as RTF. Highlighted text is escaped with LzMakeRTFStr, tabs become
        /// InputTabRTFStr, and line breaks are written as return_code followed by \line. Types
        /// without a case, including ttPunctuation and ttUnknown, write nothing at all, unlike the
        /// HTML writer.
        /// </summary>
        protected internal void p3_writetokeninrtf(gudusoft.gsqlparser.TSourceToken ptoken, TOutputFmt pouttype)
        {
            bool pislinebreak = false;
            bool pisBreakable = true;
            int plen = 0;
            // Width and breakability are only computed in ugly mode; elsewhere plen 0 and
            // breakable true leave p3_writestring with nothing to act on.
            if (lzbasetype.gFmtOpt.CompactMode == TCompactMode.cpmugly)
            {
                plen = lzbasetype.GetPPLength(ptoken.AsText);
                pisBreakable = this.p3_isbreakable(ptoken);
            }
            TTokenType tokenType = ptoken.TokenType;
            switch (tokenType)
            {
                case TTokenType.ttWhiteSpace:
                    if (string.IsNullOrEmpty(ptoken.AsText))
                    {
                        // An empty whitespace token falls back to PrevSourceCode. The \plain\f0\fs
                        // prefix uses Size shifted left by one because RTF \fs takes half-points,
                        // so a size of 10 gives \fs20.
                        this.p3_writestring(SysUtils.Format(@"\plain\f0\fs%d ", new object[] { lzbasetype.gFmtOpt.HighlightingElements[11].Size << 1 }) + lzbasetype.LzWideStringReplace(ptoken.PrevSourceCode, "\t", lzbasetype.gFmtOpt.InputTabRTFStr, TReplaceFlags.rfReplaceAll, false), plen, pislinebreak, pouttype, pisBreakable);
                    }
                    else
                    {
                        this.p3_writestring(SysUtils.Format(@"\plain\f0\fs%d ", new object[] { lzbasetype.gFmtOpt.HighlightingElements[11].Size << 1 }) + lzbasetype.LzWideStringReplace(ptoken.AsText, "\t", lzbasetype.gFmtOpt.InputTabRTFStr, TReplaceFlags.rfReplaceAll, false), plen, pislinebreak, pouttype, pisBreakable);
                    }
                    break;

                // Assigns the \line-augmented text back to ptoken.AsText, so the token itself
                // keeps the RTF line markers after this call.
                case TTokenType.ttReturn:
                    pislinebreak = true;
                    ptoken.AsText = lzbasetype.LzWideStringReplace(ptoken.AsText, lzbasetype.return_code, lzbasetype.return_code + @"\line ", TReplaceFlags.rfReplaceAll, false);
                    this.p3_writestring(lzbasetype.LzWideStringReplace(ptoken.AsText, "\t", lzbasetype.gFmtOpt.InputTabRTFStr, TReplaceFlags.rfReplaceAll, false), plen, pislinebreak, pouttype, pisBreakable);
                    break;

                // Also assigns the tab-replaced text back to the token before escaping it.
                case TTokenType.ttDoublehyphenComment:
                    ptoken.AsText = lzbasetype.LzWideStringReplace(ptoken.AsText, "\t", lzbasetype.gFmtOpt.InputTabRTFStr, TReplaceFlags.rfReplaceAll, false);
                    this.p3_writestring(lzbasetype.gFmtOpt.HighlightingElements[11].GetRTFStart(pouttype) + lzbasetype.LzMakeRTFStr(ptoken.AsText, false, true) + lzbasetype.gFmtOpt.HighlightingElements[11].GetRTFEnd(pouttype), plen, pislinebreak, pouttype, pisBreakable);
                    break;

                case TTokenType.ttSlashStarComment:
                {
                    // The comment is split into lines through TStringList.Text so each line gets
                    // its own start and end markup, with a line break written between lines; the
                    // list is freed in finally.
                    TStringList list3 = new TStringList();
                    try
                    {
                        list3.Text = ptoken.AsText;
                        this.p3_writestring(lzbasetype.gFmtOpt.HighlightingElements[12].GetRTFStart(pouttype) + lzbasetype.LzMakeRTFStr(list3.get_Strings(0), false, true) + lzbasetype.gFmtOpt.HighlightingElements[12].GetRTFEnd(pouttype), plen, pislinebreak, pouttype, pisBreakable);
                        int lastLine = list3.Count - 1;
                        for (int num8 = 1; num8 <= lastLine; num8++)
                        {
                            this.p3_writestring(lzbasetype.return_code + @"\line ", plen, true, pouttype, pisBreakable);
                            this.p3_writestring(lzbasetype.gFmtOpt.HighlightingElements[12].GetRTFStart(pouttype) + lzbasetype.LzMakeRTFStr(lzbasetype.LzWideStringReplace(list3.get_Strings(num8), "\t", lzbasetype.gFmtOpt.InputTabRTFStr, TReplaceFlags.rfReplaceAll, false), false, true) + lzbasetype.gFmtOpt.HighlightingElements[12].GetRTFEnd(pouttype), plen, pislinebreak, pouttype, pisBreakable);
                        }
                    }
                    finally
                    {
                        list3.Free();
                    }
                    break;
                }

                case TTokenType.ttDQString:
                case TTokenType.ttDBString:
                case TTokenType.ttBRString:
                case TTokenType.ttIdentifier:
                    switch (ptoken.DBObjType)
                    {
                        case TDBObjType.ttObjFunction:
                            if (lzbasetype.IsVendorBuiltInFunction(ptoken.AsText, this.DBVendor))
                            {
                                this.p3_writestring(lzbasetype.gFmtOpt.HighlightingElements[4].GetRTFStart(pouttype) + lzbasetype.LzMakeRTFStr(ptoken.AsText, false, true) + lzbasetype.gFmtOpt.HighlightingElements[4].GetRTFEnd(pouttype), plen, pislinebreak, pouttype, pisBreakable);
                            }
                            else
                            {
                                this.p3_writestring(lzbasetype.gFmtOpt.HighlightingElements[3].GetRTFStart(pouttype) + lzbasetype.LzMakeRTFStr(ptoken.AsText, false, true) + lzbasetype.gFmtOpt.HighlightingElements[3].GetRTFEnd(pouttype), plen, pislinebreak, pouttype, pisBreakable);
                            }
                            break;

                        case TDBObjType.ttObjDataType:
                            this.p3_writestring(lzbasetype.gFmtOpt.HighlightingElements[5].GetRTFStart(pouttype) + lzbasetype.LzMakeRTFStr(ptoken.AsText, false, true) + lzbasetype.gFmtOpt.HighlightingElements[5].GetRTFEnd(pouttype), plen, pislinebreak, pouttype, pisBreakable);
                            break;

                        case TDBObjType.ttObjOracleExceptionName:
                            this.p3_writestring(lzbasetype.gFmtOpt.HighlightingElements[18].GetRTFStart(pouttype) + lzbasetype.LzMakeRTFStr(ptoken.AsText, false, true) + lzbasetype.gFmtOpt.HighlightingElements[18].GetRTFEnd(pouttype), plen, pislinebreak, pouttype, pisBreakable);
                            break;

                        default:
                            if (lzbasetype.IsMSSQLBuiltInSP(ptoken.AsText))
                            {
                                this.p3_writestring(lzbasetype.gFmtOpt.HighlightingElements[27].GetRTFStart(pouttype) + lzbasetype.LzMakeRTFStr(ptoken.AsText, false, true) + lzbasetype.gFmtOpt.HighlightingElements[27].GetRTFEnd(pouttype), plen, pislinebreak, pouttype, pisBreakable);
                            }
                            else
                            {
                                this.p3_writestring(lzbasetype.gFmtOpt.HighlightingElements[0].GetRTFStart(pouttype) + lzbasetype.LzMakeRTFStr(ptoken.AsText, false, true) + lzbasetype.gFmtOpt.HighlightingElements[0].GetRTFEnd(pouttype), plen, pislinebreak, pouttype, pisBreakable);
                            }
                            break;
                    }
                    break;

                case TTokenType.ttNumber:
                    this.p3_writestring(lzbasetype.gFmtOpt.HighlightingElements[1].GetRTFStart(pouttype) + lzbasetype.LzMakeRTFStr(ptoken.AsText, false, true) + lzbasetype.gFmtOpt.HighlightingElements[1].GetRTFEnd(pouttype), plen, pislinebreak, pouttype, pisBreakable);
                    break;

                case TTokenType.ttSQString:
                    // Three cases for single-quoted strings: multi-line with MyTag bit value 2 is
                    // re-laid out with AdjustPos and then split per line, other multi-line strings
                    // are split without re-layout, and single-line strings are written in one
                    // piece.
                    if (((ptoken.MyTag & 2) == 2) && (ptoken.Lines > 0))
                    {
                        ptoken.AsText = lzbasetype.AdjustPos(ptoken.AsText, this.p3_TokenOffset(ptoken, true));
                        TStringList list = new TStringList();
                        try
                        {
                            list.Text = ptoken.AsText;
                            this.p3_writestring(lzbasetype.gFmtOpt.HighlightingElements[9].GetRTFStart(pouttype) + lzbasetype.LzMakeRTFStr(list.get_Strings(0), false, true) + lzbasetype.gFmtOpt.HighlightingElements[9].GetRTFEnd(pouttype), plen, pislinebreak, pouttype, pisBreakable);
                            int lastLine = list.Count - 1;
                            for (int num2 = 1; num2 <= lastLine; num2++)
                            {
                                this.p3_writestring(lzbasetype.return_code + @"\line ", plen, true, pouttype, pisBreakable);
                                this.p3_writestring(lzbasetype.gFmtOpt.HighlightingElements[9].GetRTFStart(pouttype) + lzbasetype.LzMakeRTFStr(lzbasetype.LzWideStringReplace(list.get_Strings(num2), "\t", lzbasetype.gFmtOpt.InputTabRTFStr, TReplaceFlags.rfReplaceAll, false), false, true) + lzbasetype.gFmtOpt.HighlightingElements[9].GetRTFEnd(pouttype), plen, pislinebreak, pouttype, pisBreakable);
                            }
                        }
                        finally
                        {
                            list.Free();
                        }
                    }
                    else if (ptoken.Lines > 0)
                    {
                        TStringList list2 = new TStringList();
                        try
                        {
                            list2.Text = ptoken.AsText;
                            this.p3_writestring(lzbasetype.gFmtOpt.HighlightingElements[9].GetRTFStart(pouttype) + lzbasetype.LzMakeRTFStr(list2.get_Strings(0), false, true) + lzbasetype.gFmtOpt.HighlightingElements[9].GetRTFEnd(pouttype), plen, pislinebreak, pouttype, pisBreakable);
                            int lastLine = list2.Count - 1;
                            for (int num6 = 1; num6 <= lastLine; num6++)
                            {
                                this.p3_writestring(lzbasetype.return_code + @"\line ", plen, true, pouttype, pisBreakable);
                                this.p3_writestring(lzbasetype.gFmtOpt.HighlightingElements[9].GetRTFStart(pouttype) + lzbasetype.LzMakeRTFStr(lzbasetype.LzWideStringReplace(list2.get_Strings(num6), "\t", lzbasetype.gFmtOpt.InputTabRTFStr, TReplaceFlags.rfReplaceAll, false), false, true) + lzbasetype.gFmtOpt.HighlightingElements[9].GetRTFEnd(pouttype), plen, pislinebreak, pouttype, pisBreakable);
                            }
                        }
                        finally
                        {
                            list2.Free();
                        }
                    }
                    else
                    {
                        this.p3_writestring(lzbasetype.gFmtOpt.HighlightingElements[9].GetRTFStart(pouttype) + lzbasetype.LzMakeRTFStr(ptoken.AsText, false, true) + lzbasetype.gFmtOpt.HighlightingElements[9].GetRTFEnd(pouttype), plen, pislinebreak, pouttype, pisBreakable);
                    }
                    break;

                case TTokenType.ttKeyWord:
                    switch (ptoken.DBObjType)
                    {
                        case TDBObjType.ttObjDataType:
                            this.p3_writestring(lzbasetype.gFmtOpt.HighlightingElements[5].GetRTFStart(pouttype) + lzbasetype.LzMakeRTFStr(ptoken.AsText, false, true) + lzbasetype.gFmtOpt.HighlightingElements[5].GetRTFEnd(pouttype), plen, pislinebreak, pouttype, pisBreakable);
                            break;

                        case TDBObjType.ttObjFunction:
                            if (lzbasetype.IsVendorBuiltInFunction(ptoken.AsText, this.DBVendor))
                            {
                                this.p3_writestring(lzbasetype.gFmtOpt.HighlightingElements[4].GetRTFStart(pouttype) + lzbasetype.LzMakeRTFStr(ptoken.AsText, false, true) + lzbasetype.gFmtOpt.HighlightingElements[4].GetRTFEnd(pouttype), plen, pislinebreak, pouttype, pisBreakable);
                            }
                            else
                            {
                                this.p3_writestring(lzbasetype.gFmtOpt.HighlightingElements[3].GetRTFStart(pouttype) + lzbasetype.LzMakeRTFStr(ptoken.AsText, false, true) + lzbasetype.gFmtOpt.HighlightingElements[3].GetRTFEnd(pouttype), plen, pislinebreak, pouttype, pisBreakable);
                            }
                            break;

                        default:
                            if ((this.DBVendor == TDbVendor.dbvmssql) && lzbasetype.IsMSSQLSystemVar(ptoken.AsText))
                            {
                                this.p3_writestring(lzbasetype.gFmtOpt.HighlightingElements[15].GetRTFStart(pouttype) + lzbasetype.LzMakeRTFStr(ptoken.AsText, false, true) + lzbasetype.gFmtOpt.HighlightingElements[15].GetRTFEnd(pouttype), plen, pislinebreak, pouttype, pisBreakable);
                            }
                            else
                            {
                                this.p3_writestring(lzbasetype.gFmtOpt.HighlightingElements[8].GetRTFStart(pouttype) + lzbasetype.LzMakeRTFStr(ptoken.AsText, false, true) + lzbasetype.gFmtOpt.HighlightingElements[8].GetRTFEnd(pouttype), plen, pislinebreak, pouttype, pisBreakable);
                            }
                            break;
                    }
                    break;

                case TTokenType.ttSqlVar:
                    this.p3_writestring(lzbasetype.gFmtOpt.HighlightingElements[7].GetRTFStart(pouttype) + lzbasetype.LzMakeRTFStr(ptoken.AsText, false, true) + lzbasetype.gFmtOpt.HighlightingElements[7].GetRTFEnd(pouttype), plen, pislinebreak, pouttype, pisBreakable);
                    break;

                case TTokenType.ttBindVar:
                    this.p3_writestring(lzbasetype.gFmtOpt.HighlightingElements[21].GetRTFStart(pouttype) + lzbasetype.LzMakeRTFStr(ptoken.AsText, false, true) + lzbasetype.gFmtOpt.HighlightingElements[21].GetRTFEnd(pouttype), plen, pislinebreak, pouttype, pisBreakable);
                    break;

                case TTokenType.ttSemicolon:
                case TTokenType.ttSemicolon2:
                case TTokenType.ttSemicolon3:
                case TTokenType.ttColon:
                case TTokenType.ttComma:
                case TTokenType.ttDot:
                case TTokenType.ttQuestionSign:
                case TTokenType.ttPlus:
                case TTokenType.ttMinus:
                case TTokenType.ttMulti:
                case TTokenType.ttDiv:
                case TTokenType.ttEquals:
                case TTokenType.ttGreaterThan:
                case TTokenType.ttLessThan:
                case TTokenType.ttSingleCharOperator:
                case TTokenType.ttMultiCharOperator:
                case TTokenType.ttLabelBegin:
                case TTokenType.ttLabelEnd:
                case TTokenType.ttRefArrow:
                case TTokenType.ttOpenSquareBracket:
                case TTokenType.ttCloseSquareBracket:
                case TTokenType.ttAtSign:
                case TTokenType.ttHat:
                case TTokenType.ttDolorSign:
                case TTokenType.ttConcatenationOP:
                case TTokenType.ttBitWise:
                case TTokenType.ttSTMT_DELIMITER:
                    this.p3_writestring(lzbasetype.gFmtOpt.HighlightingElements[2].GetRTFStart(pouttype) + lzbasetype.LzMakeRTFStr(ptoken.AsText, false, true) + lzbasetype.gFmtOpt.HighlightingElements[2].GetRTFEnd(pouttype), plen, pislinebreak, pouttype, pisBreakable);
                    break;

                // Brackets are wrapped in markup but their text is not passed through
                // LzMakeRTFStr.
                case TTokenType.ttOpenBracket:
                    this.p3_writestring(lzbasetype.gFmtOpt.HighlightingElements[13].GetRTFStart(pouttype) + ptoken.AsText + lzbasetype.gFmtOpt.HighlightingElements[13].GetRTFEnd(pouttype), plen, pislinebreak, pouttype, pisBreakable);
                    break;

                case TTokenType.ttCloseBracket:
                    this.p3_writestring(lzbasetype.gFmtOpt.HighlightingElements[14].GetRTFStart(pouttype) + ptoken.AsText + lzbasetype.gFmtOpt.HighlightingElements[14].GetRTFEnd(pouttype), plen, pislinebreak, pouttype, pisBreakable);
                    break;

                case TTokenType.ttsqlpluscmd:
                    this.p3_writestring(lzbasetype.gFmtOpt.HighlightingElements[17].GetRTFStart(pouttype) + lzbasetype.LzMakeRTFStr(ptoken.AsText, false, true) + lzbasetype.gFmtOpt.HighlightingElements[17].GetRTFEnd(pouttype), plen, pislinebreak, pouttype, pisBreakable);
                    break;

                case TTokenType.ttUserCustomized:
                    this.p3_writestring(lzbasetype.gFmtOpt.HighlightingElements[33].GetRTFStart(pouttype) + lzbasetype.LzMakeRTFStr(ptoken.AsText, false, true) + lzbasetype.gFmtOpt.HighlightingElements[33].GetRTFEnd(pouttype), plen, pislinebreak, pouttype, pisBreakable);
                    break;

                case TTokenType.ttPunctuation:
                    break;

                case TTokenType.ttUnknown:
                    break;
            }
        }

        /// <summary>
        /// Writes pnum columns of spacing. Ugly compact mode always writes a single space, whatever
        /// pnum is. Otherwise spaces are used unless the spacing is start-of-line indentation,
        /// UseTab is on, and pouttype is the default format or a member of OutputLangSet; then
        /// whole TabSize units become tabs and the rest spaces. Example: pnum 10 with TabSize 4
        /// writes two tabs, then a recursive call writes 2 spaces.
        /// </summary>
        protected internal void p3_writespace(int pnum, TOutputFmt pouttype, bool pAtBeginOfLine)
        {
            if (lzbasetype.gFmtOpt.CompactMode == TCompactMode.cpmugly)
            {
                this.p3_writestring(" ", 1, false, pouttype, true);
            }
            else if (!pAtBeginOfLine || !lzbasetype.gFmtOpt.UseTab || ((pouttype != default(TOutputFmt)) && (((uint)lzbasetype.OutputLangSet & (1u << (int)pouttype)) == 0)))
            {
                this.p3_writestring(lzbasetype.getspaces(pnum, pouttype), pnum, false, pouttype, true);
            }
            else
            {
                int num = pnum / lzbasetype.gFmtOpt.TabSize;
                int num2 = pnum % lzbasetype.gFmtOpt.TabSize;
                this.p3_writestring(Borland.Delphi.Units.System.StringOfChar('\t', num), pnum, false, pouttype, true);
                // The remainder call passes pAtBeginOfLine false, so it always takes the space
                // branch and recurses no further.
                this.p3_writespace(num2, pouttype, false);
            }
        }

        /// <summary>
        /// Writes pnum line breaks in the form GetLineBreakText builds for pouttype, flagged as a
        /// line break so ugly mode can replace it.
        /// </summary>
        protected internal void p3_writelinebreak(int pnum, TOutputFmt pouttype)
        {
            this.p3_writestring(GetLineBreakText(pnum, pouttype), pnum, true, pouttype, true);
        }

        /// <summary>
        /// Central sink for all output. Only in ugly compact mode, when pouttype is not in
        /// OutputKeepLayout, does it track glinewidth and rewrite breaks; in every other case pstr
        /// is appended unchanged and plen, pislinebreak and pisBreakable play no part. goutputstr
        /// is created in p3_outputsql, which has to run before any write.
        /// </summary>
        protected internal void p3_writestring(string pstr, int plen, bool pislinebreak, TOutputFmt pouttype, bool pisBreakable)
        {
            if ((lzbasetype.gFmtOpt.CompactMode == TCompactMode.cpmugly) && (((uint)lzbasetype.OutputKeepLayout & (1u << (int)pouttype)) == 0))
            {
                if (!pislinebreak)
                {
                    // Inserts a line break before the text when it would pass LineWidth and may be
                    // broken; the nested p3_writelinebreak is appended directly because glinewidth
                    // is 0 at that moment. Example: glinewidth 78, plen 5 and LineWidth 80 give a
                    // break, and glinewidth becomes 5.
                    if ((this.glinewidth + plen > lzbasetype.gFmtOpt.LineWidth) && pisBreakable)
                    {
                        this.glinewidth = 0;
                        this.p3_writelinebreak(1, pouttype);
                        this.glinewidth = plen;
                    }
                    else
                    {
                        this.glinewidth += plen;
                    }
                    // A single space is dropped when the buffer already ends with a space, so runs
                    // of spacing collapse to one.
                    if (!((pstr == " ") && (this.goutputstr.Length > 0) && (this.goutputstr[this.goutputstr.Length - 1] == ' ')))
                    {
                        this.goutputstr.Append(pstr);
                    }
                }
                else if (this.glinewidth == 0)
                {
                    // A requested line break is kept only at the start of a line (glinewidth 0);
                    // in the middle of a line it is replaced by one space, which is how ugly mode
                    // joins lines.
                    if (!((pstr == " ") && (this.goutputstr.Length > 0) && (this.goutputstr[this.goutputstr.Length - 1] == ' ')))
                    {
                        this.goutputstr.Append(pstr);
                    }
                }
                else
                {
                    this.p3_writespace(1, pouttype, false);
                }
                return;
            }
            this.goutputstr.Append(pstr);
        }

        protected internal void p3_aligncommentsAtBeginofLine(int poffset, [Optional, DefaultParameterValue(null)] gudusoft.gsqlparser.TSourceToken pstarttoken, [Optional, DefaultParameterValue(null)] gudusoft.gsqlparser.TSourceToken pendtoken)
        {
        }

        /// <summary>
        /// Shifts the whole node by the column of its start token measured back toward
        /// pOffsetToken. When StartToken does not begin a line, its pp_spacebefore is increased by
        /// the p3_tokenlength of the solid tokens before it on the same line, scanning back no
        /// further than pOffsetToken (included); the total is passed to p3_adjustOffset as pOffset.
        /// </summary>
        protected internal void p3_adjustOffsetbytoken(bool pStartNewline, int piStartPos, gudusoft.gsqlparser.TSourceToken pOffsetToken, bool pIsInc, gudusoft.gsqlparser.TLz_Node pNode)
        {
            int pspacebefore = this.StartToken.pp_spacebefore;
            if (this.StartToken.pp_linebreakbefore == 0)
            {
                int num2 = this.StartToken.posinlist - 1;
                int posinlist = pOffsetToken.posinlist;
                int num3 = num2;
                if (posinlist <= num3)
                {
                    posinlist--;
                    do
                    {
                        gudusoft.gsqlparser.TSourceToken token = this.StartToken.Container[num3];
                        TTokenType tokenType = token.TokenType;
                        if ((tokenType != TTokenType.ttWhiteSpace) && (tokenType != TTokenType.ttReturn))
                        {
                            // The scan stops at a token that ends its line (not counted) or after
                            // counting one that starts a line or spans several lines.
                            if (token.pp_linebreakafter > 0)
                            {
                                break;
                            }
                            pspacebefore += token.p3_tokenlength;
                            if ((token.pp_linebreakbefore > 0) || (token.Lines > 0))
                            {
                                break;
                            }
                        }
                        num3--;
                    }
                    while (num3 != posinlist);
                }
            }
            this.p3_adjustOffset(this.StartToken, this.EndToken, pStartNewline, piStartPos, pspacebefore, pIsInc, null, pNode);
        }

        /// <summary>
        /// Same shift over the node's own range, with the offset given directly.
        /// </summary>
        protected internal void p3_adjustOffsetbypos(bool pStartNewline, int piStartPos, int pOffset, bool pIsInc, gudusoft.gsqlparser.TLz_Node pNode)
        {
            this.p3_adjustOffset(this.StartToken, this.EndToken, pStartNewline, piStartPos, pOffset, pIsInc, null, pNode);
        }

        /// <summary>
        /// Shifts a token range left or right. If the first token starts a line, or pStartNewline
        /// forces it to, it gets one line break, its pp_spacebefore moves by piStartPos, and
        /// piStartPos is also the amount for the rest; otherwise the first token keeps its spacing
        /// and pOffset is the amount. Each later token that starts a line in the range, by its own
        /// pp_linebreakbefore or the previous token's pp_linebreakafter, moves by that amount;
        /// spacing is clamped at 0 and pIsInc picks the direction.
        /// </summary>
        protected internal void p3_adjustOffset(gudusoft.gsqlparser.TSourceToken pStartToken, gudusoft.gsqlparser.TSourceToken pEndToken, bool pStartNewline, int piStartPos, int pOffset, bool pIsInc, gudusoft.gsqlparser.TSourceToken pstartfromthistoken, gudusoft.gsqlparser.TLz_Node pNode)
        {
            if ((pStartToken != null) && (pEndToken != null))
            {
                gudusoft.gsqlparser.TSourceToken token = pStartToken;
                gudusoft.gsqlparser.TSourceToken token2 = pEndToken;
                // Tokens get this node as ppNode only when they have none; ppv3 runs p3_subnode
                // before its own adjustment, so the first node to adjust a token keeps it, and
                // p3_starttokenofnode later climbs from there.
                if ((token.ppNode == null) && (pNode != null))
                {
                    token.ppNode = pNode;
                }
                int num = 0;
                if (pStartNewline || (token.pp_linebreakbefore > 0))
                {
                    token.pp_linebreakbefore = 1;
                    if (pIsInc)
                    {
                        token.pp_spacebefore += piStartPos;
                    }
                    else
                    {
                        token.pp_spacebefore -= piStartPos;
                    }
                    if (token.pp_spacebefore < 0)
                    {
                        token.pp_spacebefore = 0;
                    }
                    num = piStartPos;
                }
                else
                {
                    num = pOffset;
                }
                // A zero amount or a one-token range needs no loop.
                if ((num != 0) && ((token.posinlist + 1) <= token2.posinlist))
                {
                    int ipos = token.posinlist + 1;
                    // pstartfromthistoken, when it lies inside the range, skips the tokens before
                    // it, so only the tail of the range moves.
                    if (((pstartfromthistoken != null) && (pstartfromthistoken.posinlist >= ipos)) && (pstartfromthistoken.posinlist <= token2.posinlist))
                    {
                        ipos = pstartfromthistoken.posinlist;
                    }
                    int num2 = token2.posinlist;
                    int num4 = ipos;
                    if (num2 >= num4)
                    {
                        num2++;
                        do
                        {
                            gudusoft.gsqlparser.TSourceToken token3 = token.Container[num4];
                            if ((token3.ppNode == null) && (pNode != null))
                            {
                                token3.ppNode = pNode;
                            }
                            TTokenType tokenType = token3.TokenType;
                            if ((tokenType != TTokenType.ttWhiteSpace) && (tokenType != TTokenType.ttReturn))
                            {
                                if (token3.pp_linebreakbefore > 0)
                                {
                                    if (pIsInc)
                                    {
                                        token3.pp_spacebefore += num;
                                    }
                                    else
                                    {
                                        token3.pp_spacebefore -= num;
                                    }
                                    if (token3.pp_spacebefore < 0)
                                    {
                                        token3.pp_spacebefore = 0;
                                    }
                                }
                                if (token3.pp_linebreakafter > 0)
                                {
                                    gudusoft.gsqlparser.TSourceToken token5 = token3.Container.NextSolidToken(num4, 1, true);
                                    // The following token is shifted here only when it has no line
                                    // break of its own, since a token with pp_linebreakbefore is
                                    // shifted when the loop reaches it; this way each line start
                                    // moves once.
                                    if ((token5 != null) && (token5.posinlist <= token2.posinlist) && (token5.pp_linebreakbefore == 0))
                                    {
                                        if (pIsInc)
                                        {
                                            token5.pp_spacebefore += num;
                                        }
                                        else
                                        {
                                            token5.pp_spacebefore -= num;
                                        }
                                        if (token5.pp_spacebefore < 0)
                                        {
                                            token5.pp_spacebefore = 0;
                                        }
                                    }
                                }
                            }
                            num4++;
                        }
                        while (num4 != num2);
                    }
                }
            }
        }

        /// <summary>
        /// Virtual defaults taken from gFmtOpt; subclasses can return their own align style or
        /// comma option.
        /// </summary>
        protected internal virtual TAlignStyle getalignoption()
        {
            TAlignStyle style = lzbasetype.gFmtOpt.DefaultAlignType;
            return style;
        }

        protected internal virtual TLinefeedsCommaOption getcommaoption()
        {
            TLinefeedsCommaOption option = lzbasetype.gFmtOpt.DefaultCommaOption;
            return option;
        }

        /// <summary>
        /// Prepares the placement cursor for ppTokenInNode: logical position 0,0 and physical
        /// position 1,1.
        /// </summary>
        public void ppv3_reset(TLz_Node pnode, int plevel)
        {
            this.upLevelNode = pnode;
            this.nodeLevel = plevel;
            this.l_x = 0;
            this.l_y = 0;
            this.p_x = 1;
            this.p_y = 1;
            this.ppv3_prevtoken = null;
        }

        /// <summary>
        /// Layout pass that follows the source layout. Each solid non-comment token is placed with
        /// ppThisToken; a whitespace run after a token gives it one trailing space, and a return
        /// run gives it one line break and moves the cursor to the next line. Comments are not
        /// placed but become the previous token, so spacing after them is recorded on the comment.
        /// Always returns 0.
        /// </summary>
        public virtual int ppTokenInNode(TLz_Node pnode, int plevel)
        {
            gudusoft.gsqlparser.TSourceToken token = null;
            this.ppv3_reset(pnode, plevel);
            gudusoft.gsqlparser.TSourceTokenList container = this.StartToken.Container;
            int posinlist = this.StartToken.posinlist;
            int num2 = this.EndToken.posinlist;
            int num3 = posinlist;
            if (num2 >= num3)
            {
                num2++;
                do
                {
                    gudusoft.gsqlparser.TSourceToken token2 = container[num3];
                    switch (token2.TokenType)
                    {
                        // Only the first whitespace token after a token counts, because
                        // pp_spaceafter is already nonzero when the next one arrives.
                        case TTokenType.ttWhiteSpace:
                            if (token != null)
                            {
                                if (token.pp_spaceafter != 0)
                                {
                                    break;
                                }
                                token.pp_spaceafter = 1;
                                this.p_x++;
                                break;
                            }
                            break;

                        case TTokenType.ttReturn:
                            if (token != null)
                            {
                                if (token.pp_linebreakafter != 0)
                                {
                                    break;
                                }
                                token.pp_linebreakafter = 1;
                                this.l_x = 0;
                                this.l_y++;
                                this.p_x = 1;
                                this.p_y++;
                                break;
                            }
                            break;

                        default:
                            if ((token2.TokenType != TTokenType.ttDoublehyphenComment) && (token2.TokenType != TTokenType.ttSlashStarComment))
                            {
                                this.ppThisToken(token2, 0, 0, 0, 0);
                                token = token2;
                            }
                            else
                            {
                                token = token2;
                            }
                            break;
                    }
                    num3++;
                }
                while (num3 != num2);
            }
            int num = 0;
            return num;
        }

        /// <summary>
        /// Places pToken with the given spacing through PlaceToken, then scans every later token up
        /// to the end of the container, not only the node, and records source spacing on comments:
        /// a comment with returns since the previous comment gets a break before, and after a
        /// comment a return before the next comment sets its break after, otherwise whitespace sets
        /// its trailing space. Always returns 0.
        /// </summary>
        public int ppThisToken(gudusoft.gsqlparser.TSourceToken pToken, int pspacebefore, int pspaceafter, int plnbrbefore, int plnbrafter)
        {
            PlaceToken(this, pToken, pspacebefore, pspaceafter, plnbrbefore, plnbrafter);
            // The last token of the container has nothing after it to inspect.
            if (pToken.posinlist < (pToken.Container.Count() - 1))
            {
                int num = 0;
                int num2 = 0;
                gudusoft.gsqlparser.TSourceToken token = null;
                int posinlist = pToken.posinlist + 1;
                int num4 = pToken.Container.Count() - 1;
                int num5 = posinlist;
                if (num4 >= num5)
                {
                    num4++;
                    do
                    {
                        gudusoft.gsqlparser.TSourceToken token2 = pToken.Container[num5];
                        if (token2.TokenType == TTokenType.ttWhiteSpace)
                        {
                            num++;
                        }
                        if (token2.TokenType == TTokenType.ttReturn)
                        {
                            num2++;
                        }
                        TTokenType tokenType = token2.TokenType;
                        if ((tokenType == TTokenType.ttDoublehyphenComment) || (tokenType == TTokenType.ttSlashStarComment))
                        {
                            token = token2;
                            if (num2 > 0)
                            {
                                token.pp_linebreakbefore = 1;
                            }
                            num2 = 0;
                            num = 0;
                        }
                        if (token != null)
                        {
                            if (num2 > 0)
                            {
                                token.pp_linebreakafter = 1;
                            }
                            else if (num > 0)
                            {
                                token.pp_spaceafter = 1;
                            }
                        }
                        num5++;
                    }
                    while (num5 != num4);
                }
            }
            int num6 = 0;
            return num6;
        }

        /// <summary>
        /// Entry point of the pretty-print pass for one node. It records the parent and depth,
        /// builds locations, then runs the phases in a fixed order: preprocess, line breaks,
        /// spaces, align, subnodes, align subnodes, offset shift, align-token collection and line
        /// wrapping. Of these, p3_preprocess, p3_linebreak, p3_space, p3_align, p3_subnode and
        /// p3_collectaligntoken have empty bodies here, so the layout comes from overrides.
        /// </summary>
        public virtual void ppv3(TLz_Node pNode, bool pStartNewline, int pStartPos, int pOffset, gudusoft.gsqlparser.TSourceToken pOffsetToken, [Optional, DefaultParameterValue(TLzOwnerLocation.elUnknown)] TLzOwnerLocation plocation)
        {
            this.upLevelNode = pNode;
            if (this.upLevelNode == null)
            {
                this.nodeLevel = 1;
            }
            else
            {
                this.nodeLevel = this.upLevelNode.nodeLevel + 1;
                // The parent's array is cloned so the by-ref helper calls below work on a copy and
                // leave the parent's locations untouched.
                byte[] src = this.upLevelNode.locations;
                if (src != null)
                {
                    src = (byte[]) src.Clone();
                }
                Borland.Delphi.Units.System.fcv(ref src, Borland.Delphi.Units.System.fcl(Borland.Delphi.Units.System.fci((byte) plocation, 10), 10, 0, 10, 0), 10);
                Borland.Delphi.Units.System.fct(ref this.locations, src, 10);
            }
            this.p3_preprocess();
            this.p3_linebreak();
            this.p3_space();
            this.p3_align();
            this.p3_subnode();
            this.p3_alignsubnode();
            // The node's offset is always increased here: by the column of its start measured back
            // toward pOffsetToken when one is given, otherwise by pOffset.
            if (pOffsetToken != null)
            {
                this.p3_adjustOffsetbytoken(pStartNewline, pStartPos, pOffsetToken, true, this);
            }
            else
            {
                this.p3_adjustOffsetbypos(pStartNewline, pStartPos, pOffset, true, this);
            }
            // Collection runs after p3_alignsubnode, so tokens added to this node's list are not
            // aligned during this call.
            this.p3_collectaligntoken();
            // Line wrapping comes last so it measures the spacing that every earlier phase and the
            // offset shift produced.
            this.p3_maxline();
        }

        /// <summary>
        /// Returns the text of the latest p3_outputsql run.
        /// </summary>
        public string p3_gettext()
        {
            string str = this.goutputstr.ToString();
            return str;
        }

        /// <summary>
        /// Shifts the node's range only from ptoken on, without assigning ppNode.
        /// </summary>
        public void p3_adjustOffsetbyposaftertoken(bool pStartNewline, int piStartPos, int pOffset, bool pIsInc, [In] gudusoft.gsqlparser.TSourceToken ptoken)
        {
            this.p3_adjustOffset(this.StartToken, this.EndToken, pStartNewline, piStartPos, pOffset, pIsInc, ptoken, null);
        }

        /// <summary>
        /// Shifts an arbitrary token range without assigning ppNode; p3_maxline uses it to move a
        /// wrapped block.
        /// </summary>
        public void p3_adjustOffsetWithStartEndToken(gudusoft.gsqlparser.TSourceToken pstarttoken, gudusoft.gsqlparser.TSourceToken pendtoken, bool pStartNewline, int piStartPos, int pOffset, bool pIsInc)
        {
            this.p3_adjustOffset(pstarttoken, pendtoken, pStartNewline, piStartPos, pOffset, pIsInc, null, null);
        }

        /// <summary>
        /// Pads a token to plen columns: Isleft puts the padding after the token, otherwise before
        /// it. Example: AsText ab with plen 5 adds 3; a null or longer text adds nothing.
        /// </summary>
        public void p3_LzFormat(gudusoft.gsqlparser.TSourceToken ptoken, [In] int plen, bool Isleft)
        {
            int num = plen;
            string text1 = ptoken.AsText;
            if (num > ((text1 != null) ? text1.Length : 0))
            {
                int num2 = plen;
                string text2 = ptoken.AsText;
                int num3 = num2 - ((text2 != null) ? text2.Length : 0);
                if (Isleft)
                {
                    ptoken.pp_spaceafter += num3;
                }
                else
                {
                    ptoken.pp_spacebefore += num3;
                }
            }
        }

        /// <summary>
        /// Resets the comma token's breaks and trailing space, then applies the comma option for
        /// column alignment: break after, break before with pSpaceBefore indentation, or break
        /// before plus one trailing space. For any other align style the comma ends up with no
        /// breaks or trailing space, and pp_spacebefore is left as it was.
        /// </summary>
        public void p3_formatlfcomma(gudusoft.gsqlparser.TSourceToken ptoken, TAlignStyle palignstyle, TLinefeedsCommaOption plfcomma, int pSpaceBefore)
        {
            ptoken.pp_linebreakbefore = 0;
            ptoken.pp_linebreakafter = 0;
            ptoken.pp_spaceafter = 0;
            if (palignstyle == TAlignStyle.ascolumn)
            {
                if (plfcomma == TLinefeedsCommaOption.lfAfterComma)
                {
                    ptoken.pp_linebreakafter = 1;
                }
                else if (plfcomma == TLinefeedsCommaOption.lfBeforeComma)
                {
                    ptoken.pp_linebreakbefore = 1;
                    ptoken.pp_spacebefore = pSpaceBefore;
                }
                else if (plfcomma == TLinefeedsCommaOption.lfbeforeCommaWithSpace)
                {
                    ptoken.pp_linebreakbefore = 1;
                    ptoken.pp_spaceafter = 1;
                    ptoken.pp_spacebefore = pSpaceBefore;
                }
            }
        }

        /// <summary>
        /// Column of pToken on its planned output line. It starts from the token's own
        /// pp_spacebefore; if the token does not begin a line it walks back adding each earlier
        /// solid token's p3_tokenlength, stopping before a token that ends its line or after adding
        /// one that starts a line or spans several. pTokensOnlyInNode limits the walk to this
        /// node's start token. Example: spacing 1 after tokens of length 7 and 4 gives 12. A null
        /// token gives 0.
        /// </summary>
        public int p3_TokenOffset(gudusoft.gsqlparser.TSourceToken pToken, [Optional, DefaultParameterValue(true)] bool pTokensOnlyInNode)
        {
            int pp_spacebefore = 0;
            if (pToken != null)
            {
                pp_spacebefore = pToken.pp_spacebefore;
                if (pToken.pp_linebreakbefore <= 0)
                {
                    int posinlist;
                    if (pTokensOnlyInNode)
                    {
                        posinlist = this.StartToken.posinlist;
                    }
                    else
                    {
                        posinlist = 0;
                    }
                    int num2 = pToken.posinlist - 1;
                    int num4 = posinlist;
                    int num5 = num2;
                    if (num4 <= num5)
                    {
                        num4--;
                        do
                        {
                            // Tokens are read from StartToken's container, so pToken is expected
                            // to belong to the same list.
                            gudusoft.gsqlparser.TSourceToken token = this.StartToken.Container[num5];
                            TTokenType tokenType = token.TokenType;
                            if ((tokenType != TTokenType.ttWhiteSpace) && (tokenType != TTokenType.ttReturn))
                            {
                                if (token.pp_linebreakafter > 0)
                                {
                                    break;
                                }
                                pp_spacebefore += token.p3_tokenlength;
                                if ((token.pp_linebreakbefore > 0) || (token.Lines > 0))
                                {
                                    break;
                                }
                            }
                            num5--;
                        }
                        while (num5 != num4);
                    }
                }
            }
            return pp_spacebefore;
        }

        /// <summary>
        /// Climbs ptoken's ppNode chain through upLevelNode, skipping nodes that start at the token
        /// itself, and returns the start token of the first enclosing node whose start lies at
        /// least 10 columns to the left. If none is that far, the start of the last node examined
        /// is returned; with no ppNode, or only nodes starting at the token, the result is null.
        /// </summary>
        public gudusoft.gsqlparser.TSourceToken p3_starttokenofnode(gudusoft.gsqlparser.TSourceToken ptoken)
        {
            gudusoft.gsqlparser.TSourceToken token = null;
            for (TLz_Node node = ptoken.ppNode; node != null; node = node.upLevelNode)
            {
                if (node.StartToken.posinlist == ptoken.posinlist)
                {
                    continue;
                }
                token = node.StartToken;
                if (this.p3_h_len(token, ptoken) >= 10)
                {
                    break;
                }
            }
            return token;
        }

        /// <summary>
        /// Columns between two tokens, both measured across the whole container; 0 when they are
        /// the same token. Example: starts at columns 4 and 20 give 16.
        /// </summary>
        public int p3_h_len(gudusoft.gsqlparser.TSourceToken pstarttoken, gudusoft.gsqlparser.TSourceToken pendtoken)
        {
            int num = 0;
            if (pstarttoken.posinlist != pendtoken.posinlist)
            {
                num = this.p3_TokenOffset(pendtoken, false) - this.p3_TokenOffset(pstarttoken, false);
            }
            return num;
        }

        /// <summary>
        /// True only when ptoken2 is at or after ptoken1 and the planned layout puts no break
        /// between them. For each solid token from ptoken1 on, a pp_linebreakbefore ends the walk
        /// with false, reaching ptoken2 returns true, and a pp_linebreakafter ends it with false,
        /// so a break before ptoken1 or before ptoken2 also gives false.
        /// </summary>
        public bool p3_tokeninsameline(gudusoft.gsqlparser.TSourceToken ptoken1, gudusoft.gsqlparser.TSourceToken ptoken2)
        {
            bool flag = false;
            if (ptoken1.posinlist <= ptoken2.posinlist)
            {
                int posinlist = ptoken1.posinlist;
                int num2 = ptoken2.posinlist;
                int num3 = posinlist;
                if (num2 >= num3)
                {
                    num2++;
                    do
                    {
                        gudusoft.gsqlparser.TSourceToken token = ptoken1.Container[num3];
                        TTokenType tokenType = token.TokenType;
                        if ((tokenType != TTokenType.ttWhiteSpace) && (tokenType != TTokenType.ttReturn))
                        {
                            if (token.pp_linebreakbefore > 0)
                            {
                                break;
                            }
                            if (num3 == ptoken2.posinlist)
                            {
                                flag = true;
                                break;
                            }
                            if (token.pp_linebreakafter > 0)
                            {
                                break;
                            }
                        }
                        num3++;
                    }
                    while (num3 != num2);
                }
            }
            return flag;
        }

        /// <summary>
        /// Extra columns a comma list needs when commas lead lines in column style: 1 for the comma
        /// alone, 2 for comma and space, 0 otherwise; these match the spacing p3_formatlfcomma
        /// gives.
        /// </summary>
        public int offsetduetolfcomma(TAlignStyle palignstyle, TLinefeedsCommaOption plfcomma)
        {
            int num = 0;
            if (palignstyle == TAlignStyle.ascolumn)
            {
                if (plfcomma == TLinefeedsCommaOption.lfBeforeComma)
                {
                    return 1;
                }
                if (plfcomma == TLinefeedsCommaOption.lfbeforeCommaWithSpace)
                {
                    num = 2;
                }
            }
            return num;
        }

        /// <summary>
        /// String form of the comma rules: wrapped style appends the comma; column style places it
        /// after or before a line break from PPAddLinebreak, the with-space variant adds one
        /// DmChars character after it, and any other option just appends it. Other align styles
        /// return pstr unchanged.
        /// </summary>
        public virtual string formatlfcomma(string pstr, string pcomma, TAlignStyle palignstyle, TLinefeedsCommaOption plfcomma)
        {
            string text = pstr;
            if (palignstyle == TAlignStyle.asWrapped)
            {
                text = text + pcomma;
            }
            if (palignstyle == TAlignStyle.ascolumn)
            {
                if (plfcomma == TLinefeedsCommaOption.lfAfterComma)
                {
                    text = lzbasetype.PPAddLinebreak(text + pcomma);
                }
                else if (plfcomma == TLinefeedsCommaOption.lfBeforeComma)
                {
                    text = lzbasetype.PPAddLinebreak(text) + pcomma;
                }
                else if (plfcomma == TLinefeedsCommaOption.lfbeforeCommaWithSpace)
                {
                    text = (lzbasetype.PPAddLinebreak(text) + pcomma) + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars);
                }
                else
                {
                    text = text + pcomma;
                }
            }
            return text;
        }

        /// <summary>
        /// The convertTo* methods all return 0 in this class and change nothing; they are virtual
        /// so subclasses can override them.
        /// </summary>
        public virtual int convertToOracle()
        {
            int num = 0;
            return num;
        }

        public virtual int convertToMssql()
        {
            int num = 0;
            return num;
        }

        public virtual int convertToMySQL()
        {
            int num = 0;
            return num;
        }

        public virtual int convertToDb2()
        {
            int num = 0;
            return num;
        }

        public virtual int convertToInformix()
        {
            int num = 0;
            return num;
        }

        public virtual int convertToPostgreSQL()
        {
            int num = 0;
            return num;
        }

        public virtual int convertToSybase()
        {
            int num = 0;
            return num;
        }

        public virtual int convertToAnsi()
        {
            int num = 0;
            return num;
        }

        [Browsable(false)]
        public TNodeTag Nodetype
        {
            get
            {
                TNodeTag nodetype = this.FNodetype;
                return nodetype;
            }
            set
            {
                this.FNodetype = value;
            }
        }

        [Browsable(false)]
        public string AsText
        {
            get
            {
                string text = this.GetAsText();
                return text;
            }
            [param: In]
            set
            {
                this.SetAsText(value);
            }
        }

        [Browsable(false)]
        public string AsPrettyText
        {
            get
            {
                string text = this.GetAsPrettyText();
                return text;
            }
        }

        [Browsable(false)]
        public string AsXmlText
        {
            get
            {
                string text = this.GetAsXmlText();
                return text;
            }
        }

        [Browsable(false)]
        public object MyOwner
        {
            get
            {
                object owner = this.FMyOwner;
                return owner;
            }
            [param: In]
            set
            {
                this.SetMyOwner(value);
            }
        }

        /// <summary>
        /// Exposes FPPStartPos under the name IdentLen.
        /// </summary>
        [Browsable(false)]
        public int IdentLen
        {
            get
            {
                int num = this.FPPStartPos;
                return num;
            }
            [param: In]
            set
            {
                this.SetPPStartPos(value);
            }
        }

        [Browsable(false)]
        public int PPLength
        {
            get
            {
                int num = this.FPPLength;
                return num;
            }
            [param: In]
            set
            {
                this.SetPPLength(value);
            }
        }

        /// <summary>
        /// Setting this property also registers the node with the statement through SetOwnerStmt.
        /// </summary>
        [Browsable(false)]
        public object OwnerStmt
        {
            get
            {
                object stmt = this.FOwnerStmt;
                return stmt;
            }
            [param: In]
            set
            {
                this.SetOwnerStmt(value);
            }
        }

        [Browsable(false)]
        public int NodeDummyTag
        {
            get
            {
                int num = this.FNodeDummyTag;
                return num;
            }
            [param: In]
            set
            {
                this.SetNodeDummyTag(value);
            }
        }

        [Browsable(false)]
        public int EndPos
        {
            get
            {
                int num = this.FEndPos;
                return num;
            }
            [param: In]
            set
            {
                this.SetEndPos(value);
            }
        }

        [Browsable(false)]
        public int StartPos
        {
            get
            {
                int num = this.FStartPos;
                return num;
            }
            [param: In]
            set
            {
                this.SetStartPos(value);
            }
        }

        /// <summary>
        /// Both boundary properties go through GetStartToken and GetEndToken, so the first read may
        /// walk the tree with a visitor and later reads use the cache.
        /// </summary>
        [Browsable(false)]
        public gudusoft.gsqlparser.TSourceToken StartToken
        {
            get
            {
                gudusoft.gsqlparser.TSourceToken token = this.GetStartToken();
                return token;
            }
        }

        [Browsable(false)]
        public gudusoft.gsqlparser.TSourceToken EndToken
        {
            get
            {
                gudusoft.gsqlparser.TSourceToken token = this.GetEndToken();
                return token;
            }
        }

        [Browsable(false)]
        public object OwnerParser
        {
            get
            {
                object parser = this.FOwnerParser;
                return parser;
            }
            [param: In]
            set
            {
                this.SetOwnerParser(value);
            }
        }

        [Browsable(false)]
        public TDbVendor DBVendor
        {
            get
            {
                TDbVendor vendor = this.FDBVendor;
                return vendor;
            }
            [param: In]
            set
            {
                this.SetDBVendor(value);
            }
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public gudusoft.gsqlparser.TBeforeNodePrettyPrint get_BeforeNodePrettyPrint()
        {
            gudusoft.gsqlparser.TBeforeNodePrettyPrint handler = this.FBeforeNodePrettyPrint;
            return handler;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_BeforeNodePrettyPrint([In] gudusoft.gsqlparser.TBeforeNodePrettyPrint Value)
        {
            this.SetBeforeNodePrettyPrint(Value);
        }

        /// <summary>
        /// Behaves as a single-handler slot rather than a multicast event: add replaces any handler
        /// already set, and remove clears the slot only when given the same delegate instance. The
        /// accessors are synchronized on the instance.
        /// </summary>
        [Browsable(false)]
        public event gudusoft.gsqlparser.TBeforeNodePrettyPrint BeforeNodePrettyPrint
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.set_BeforeNodePrettyPrint(value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                if (ReferenceEquals(this.get_BeforeNodePrettyPrint(), value))
                {
                    this.set_BeforeNodePrettyPrint(null);
                }
            }
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public gudusoft.gsqlparser.TAfterNodePrettyPrint get_AfterNodePrettyPrint()
        {
            gudusoft.gsqlparser.TAfterNodePrettyPrint handler = this.FAfterNodePrettyPrint;
            return handler;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_AfterNodePrettyPrint([In] gudusoft.gsqlparser.TAfterNodePrettyPrint Value)
        {
            this.SetAfterNodePrettyPrint(Value);
        }

        /// <summary>
        /// Same single-handler behaviour as BeforeNodePrettyPrint.
        /// </summary>
        [Browsable(false)]
        public event gudusoft.gsqlparser.TAfterNodePrettyPrint AfterNodePrettyPrint
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.set_AfterNodePrettyPrint(value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                if (ReferenceEquals(this.get_AfterNodePrettyPrint(), value))
                {
                    this.set_AfterNodePrettyPrint(null);
                }
            }
        }

        [Browsable(false)]
        public gudusoft.gsqlparser.TLz_Node RawNode
        {
            get
            {
                gudusoft.gsqlparser.TLz_Node node = this.GetRawNode();
                return node;
            }
        }

        /// <summary>
        /// Runs once thanks to Disposed_: empties and frees the lazily created token lists and
        /// nulls their fields, frees the output buffer, then calls the base Dispose.
        /// </summary>
        public override void Dispose()
        {
            if (!this.Disposed_)
            {
                if (this.FRawTokens != null)
                {
                    this.FRawTokens.Clear();
                    this.FRawTokens.Free();
                    this.FRawTokens = null;
                }
                if (this.fp3_aligntokens != null)
                {
                    this.fp3_aligntokens.Clear();
                    this.fp3_aligntokens.Free();
                    this.fp3_aligntokens = null;
                }
                if (this.goutputstr != null)
                {
                    TObjectHelper.Free(this.goutputstr);
                }
                base.Dispose();
                this.Disposed_ = true;
            }
        }

        /// <summary>
        /// Adds nothing to the base iteration.
        /// </summary>
        public override void Iterate(TLzVisitorAbs pVisitor)
        {
            base.Iterate(pVisitor);
        }

        /// <summary>
        /// Appends one token's source text to pSqltext together with the whitespace and returns
        /// that follow it in the container, so text rebuilt token by token keeps the original
        /// spacing. Each comment in that trailing run is replaced by one DmChars character, and the
        /// run ends at the first other token. Example: for a followed by a space, a -- comment and
        /// a return, the text gains a, the space, DmChars and the return.
        /// </summary>
        public virtual void AsTextToken(gudusoft.gsqlparser.TSourceToken pToken, ref string pSqltext)
        {
            // A token outside any container has no neighbours, so its text is appended after one
            // DmChars character.
            if (pToken.Container == null)
            {
                pSqltext = pSqltext + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + pToken.AsText;
            }
            else
            {
                gudusoft.gsqlparser.TSourceTokenList container = pToken.Container;
                int posinlist = pToken.posinlist;
                // A token whose posinlist is -1 or beyond the list contributes nothing.
                if ((posinlist != -1) && (posinlist <= (pToken.Container.Count() - 1)))
                {
                    // Trailing whitespace is trimmed before a % is appended, so the % attaches to
                    // the preceding text.
                    if (pToken.SourceCode == "%")
                    {
                        pSqltext = SysUtils.TrimRight(pSqltext);
                    }
                    pSqltext = pSqltext + pToken.SourceCode;
                    if ((posinlist + 1) <= (pToken.Container.Count() - 1))
                    {
                        int lastPos = container.Count() - 1;
                        for (int i = posinlist + 1; i <= lastPos; i++)
                        {
                            gudusoft.gsqlparser.TSourceToken token = container[i];
                            TTokenType tokenType = token.TokenType;
                            if ((tokenType == TTokenType.ttDoublehyphenComment) || (tokenType == TTokenType.ttSlashStarComment))
                            {
                                pSqltext = pSqltext + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars);
                            }
                            else
                            {
                                if ((tokenType != TTokenType.ttWhiteSpace) && (tokenType != TTokenType.ttReturn))
                                {
                                    break;
                                }
                                pSqltext = pSqltext + token.SourceCode;
                            }
                        }
                    }
                }
            }
        }

        public virtual void ExecuteBeforeVisit(TLz_Node pNode)
        {
        }

        /// <summary>
        /// Appends this node's ppText to pNode.ppText, passing AdjustPos the current GetPPLength of
        /// pNode.ppText as the position.
        /// </summary>
        public virtual void ExecuteAfterVisit(TLz_Node pNode)
        {
            pNode.ppText = pNode.ppText + lzbasetype.AdjustPos(this.ppText, lzbasetype.GetPPLength(pNode.ppText));
        }

        [Browsable(false)]
        public gudusoft.gsqlparser.TSourceTokenList RawTokens
        {
            get
            {
                gudusoft.gsqlparser.TSourceTokenList list = this.GetRawTokens();
                return list;
            }
        }

        [Browsable(false)]
        public gudusoft.gsqlparser.TSourceTokenList p3_aligntokens
        {
            get
            {
                gudusoft.gsqlparser.TSourceTokenList list = this.getp3_aligntokens();
                return list;
            }
        }

        /// <summary>
        /// Places one token at the cursor of node and advances it. When the cursor is past the
        /// first column and the token would pass gFmtOpt.MaxLengthPerLine, the token moves to a new
        /// line at physical column 0 and only pp_linebreakbefore is written among its spacing
        /// fields, while the passed spaces and breaks only advance the cursor. Otherwise the token
        /// receives the passed spacing and its logical and physical positions.
        /// </summary>
        private static void PlaceToken([In] TLz_Node node, gudusoft.gsqlparser.TSourceToken ppToken, int ppspacebefore, int ppspaceafter, int pplnbrbefore, int pplnbrafter)
        {
            // Example: p_x 78, a 5-character token and MaxLengthPerLine 80 give 83 > 80, so the
            // token wraps; at p_x 1 a token never wraps, however long it is.
            if ((node.p_x > 1) && ((node.p_x + lzbasetype.GetPPLength(ppToken.AsText)) > lzbasetype.gFmtOpt.MaxLengthPerLine))
            {
                node.l_x = 0;
                node.l_y++;
                ppToken.pp_logic_x = node.l_x;
                ppToken.pp_logic_y = node.l_y;
                node.p_x = 0;
                node.p_y++;
                ppToken.pp_physical_x = node.p_x;
                ppToken.pp_physical_y = node.p_y;
                node.p_x += lzbasetype.GetPPLength(ppToken.AsText) + ppspaceafter;
                node.p_y += pplnbrafter;
                // A multi-line token advances the physical line by its extra line count, for
                // example 2 more lines for a token spanning 3.
                if (ppToken.GetAsTextIsMultiLine() > 1)
                {
                    node.p_y += ppToken.GetAsTextIsMultiLine() - 1;
                }
                ppToken.pp_linebreakbefore = 1;
            }
            else
            {
                // Logical x counts tokens on the line, while physical x counts characters.
                ppToken.pp_logic_x = node.l_x;
                ppToken.pp_logic_y = node.l_y;
                node.l_x++;
                ppToken.pp_spacebefore = ppspacebefore;
                ppToken.pp_spaceafter = ppspaceafter;
                ppToken.pp_linebreakbefore = pplnbrbefore;
                ppToken.pp_linebreakafter = pplnbrafter;
                ppToken.pp_physical_x = node.p_x + ppspacebefore;
                ppToken.pp_physical_y = node.p_y + pplnbrbefore;
                node.p_x += lzbasetype.GetPPLength(ppToken.AsText) + ppspaceafter;
                node.p_y += pplnbrafter;
                if (ppToken.GetAsTextIsMultiLine() > 1)
                {
                    node.p_y += ppToken.GetAsTextIsMultiLine() - 1;
                }
            }
        }

        /// <summary>
        /// Finds where a wrap before ptoken should really happen. If the solid token NextSolidToken
        /// gives for direction -1 is a minus, that minus is the break point. Otherwise it walks
        /// back and pbtoken becomes the first token of the unbroken run before ptoken; a dot clears
        /// pbtoken, so the walk goes on to the token before the dot and stops at the whitespace
        /// before that, making t the break token for t.col. Returns false when a minus or dot was
        /// found.
        /// </summary>
        private static bool FindBreakToken([In] gudusoft.gsqlparser.TSourceToken ptoken, ref gudusoft.gsqlparser.TSourceToken pbtoken)
        {
            bool flag = true;
            pbtoken = ptoken;
            gudusoft.gsqlparser.TSourceToken prevToken = ptoken.Container.NextSolidToken(ptoken, -1, false);
            if ((prevToken != null) && (prevToken.TokenType == TTokenType.ttMinus))
            {
                flag = false;
                pbtoken = prevToken;
            }
            else
            {
                for (int posinlist = ptoken.posinlist - 1; posinlist >= 0; posinlist--)
                {
                    if (ptoken.Container[posinlist].TokenType == TTokenType.ttDot)
                    {
                        flag = false;
                        pbtoken = null;
                    }
                    else
                    {
                        TTokenType tokenType = ptoken.Container[posinlist].TokenType;
                        if ((tokenType == TTokenType.ttWhiteSpace) || (tokenType == TTokenType.ttReturn))
                        {
                            if (pbtoken != null)
                            {
                                break;
                            }
                        }
                        else
                        {
                            pbtoken = ptoken.Container[posinlist];
                        }
                    }
                }
            }
            return flag;
        }

        /// <summary>
        /// Builds pnum line breaks: return_code plus &lt;br/&gt; for HTML formats, plus \line for
        /// RTF, alone otherwise; a pnum of 0 or less gives an empty string.
        /// </summary>
        private static string GetLineBreakText(int pnum, TOutputFmt pouttype)
        {
            string text = "";
            for (int i = 1; i <= pnum; i++)
            {
                if ((((uint)lzbasetype.OutputHtmlSet | (uint)lzbasetype.OutputHtml2Set) & (1u << (int)pouttype)) != 0)
                {
                    text = text + lzbasetype.return_code + "<br/>";
                }
                else if (((uint)lzbasetype.OutputRTFSet & (1u << (int)pouttype)) != 0)
                {
                    text = text + lzbasetype.return_code + @"\line ";
                }
                else
                {
                    text = text + lzbasetype.return_code;
                }
            }
            return text;
        }

        /// <summary>
        /// Per-type descriptor for TLz_Node: hww is the single instance made in the static
        /// constructor, the constructor records TLz_Node's type handle and TLzVisitedAbs.vi.hwp as
        /// its parent, and __n44d8890f883820620ec58307 creates a new TLz_Node for the given owner.
        /// </summary>
        [CLSCompliant(false), ComVisible(false)]
        public class vp : TLzVisitedAbs.vi
        {
            public static TLz_Node.vp hww;

            public vp()
            {
                this.FInstanceTypeHandle = typeof(gudusoft.gsqlparser.TLz_Node).TypeHandle;
                this.FClassParent = TLzVisitedAbs.vi.hwp;
            }

            /// <summary>
            /// Creates hww and then forces TLz_Node's static constructor, which in turn runs the
            /// u_nodes one.
            /// </summary>
            static vp()
            {
                TLz_Node.vp.hww = new TLz_Node.vp();
                RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.TLz_Node).TypeHandle);
            }

            public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
            {
                object obj2 = new gudusoft.gsqlparser.TLz_Node(AOwner);
                return obj2;
            }
        }
    }
}
