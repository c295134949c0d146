/*
 * Produces the plain and formatted text of PL/SQL procedure sections, declaration sections, blocks
 * and exception handlers. TlzPlsql_ProcSect and TLzPlsql_Decl keep a raw _stmt_list of statement
 * nodes; DoParse parses each entry against the enclosing statement and appends it to Stmts, which
 * GetAsText, the p3_ layout hooks and the formatters then read. CreatePP attaches one matching PP
 * object per node, whose GetAsPrettyText rebuilds text from the children's AsPrettyText, joining
 * parts with line breaks and indenting nested parts by gFmtOpt.IndentLen. TLzPlsql_BlockPP nests a
 * declaration section, a procedure section and exception handlers. The nested abj to abo classes
 * build instances for an owner.
 */
using Borland.Delphi;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using gudusoft.gsqlparser.Units;

namespace gudusoft.gsqlparser
{
    /// <summary>
    /// TlzPlsql_ProcSect private implementation details.
    /// </summary>
    [TUnitName("gudusoft.gsqlparser.plsqlstatement")]
    internal class TlzPlsql_ProcSect : TLzPlsql_Node
    {
        /// <summary>
        /// Backing field for Stmts. The constructor sets it to an empty TLzStatementList, DoParse
        /// fills it, and Dispose frees it.
        /// </summary>
        internal TLzStatementList FStmts;
        /// <summary>
        /// Statement nodes handed over before parsing; null until set. DoParse casts each entry to
        /// TCustomSqlStatement and DoClear casts it to TLzPlsql_Stmt, so every entry must be both.
        /// </summary>
        public TLz_List _stmt_list;

        static TlzPlsql_ProcSect()
        {
            // Runs the plsqlstatement unit's static initialization before this class is first
            // used.
            RuntimeHelpers.RunClassConstructor(typeof(plsqlstatement).TypeHandle);
        }

        /// <summary>
        /// Replaces the reference only; the list held before is not freed here.
        /// </summary>
        internal void SetStmts(TLzStatementList Value)
        {
            FStmts = Value;
        }

        /// <summary>
        /// Joins each statement's AsText so that a blank line separates neighbours.
        /// LinesAtTheEndofStr counts the line breaks that already end the text: 0 adds two
        /// return_codes, 1 adds one, 2 or more adds nothing. Example: "a;" followed by "b;" gives
        /// "a;", two breaks, then "b;". Nothing is added after the last statement, and an empty
        /// Stmts gives "".
        /// </summary>
        protected internal override String GetAsText()
        {
            string result = "";
            string s = "";
            int i;
            for (i = 0; i <= (Stmts.Count() - 1); i++)
            {
                s = s + Stmts[i].AsText;
                if (i != Stmts.Count() - 1)
                {
                    int n = lzbasetype.LinesAtTheEndofStr(s);
                    if (n == 0)
                    {
                        s = s + lzbasetype.return_code + lzbasetype.return_code;
                    }
                    if (n == 1)
                    {
                        s = s + lzbasetype.return_code;
                    }
                }
            }
            result = s;
            return result;
        }

        /// <summary>
        /// Runs the base parse, then parses each _stmt_list entry against psql and appends it to
        /// Stmts in list order. A nonzero code overwrites treeParseResult, so the caller gets the
        /// last failing statement's code, or the base result if none fails. A statement is appended
        /// even when its parse fails. Stmts is not emptied here, so each call appends again.
        /// </summary>
        protected internal override int DoParse(TCustomSqlStatement psql)
        {
            int treeParseResult, nResult;
            treeParseResult = base.DoParse(psql);
            if (_stmt_list != null)
            {
                for (int i = 0; i <= (_stmt_list.Count() - 1); i++)
                {
                    TCustomSqlStatement stmt = ((TCustomSqlStatement)(_stmt_list[i]));
                    nResult = stmt.DoParseStatement(psql);
                    if (nResult != 0)
                    {
                        treeParseResult = nResult;
                    }
                    Stmts.Add(stmt);
                }
            }
            return treeParseResult;
        }

        /// <summary>
        /// Clears every child statement before the list reference is dropped, then clears the base.
        /// Stmts keeps its entries.
        /// </summary>
        protected internal override int DoClear()
        {
            if (_stmt_list != null)
            {
                for (int i = 0; i <= (_stmt_list.Count() - 1); i++)
                {
                    TLzPlsql_Stmt stmt = ((TLzPlsql_Stmt)(_stmt_list[i]));
                    stmt.DoClear();
                }
            }
            _stmt_list = null;
            int result = base.DoClear();
            return result;
        }

        /// <summary>
        /// Builds the formatter only on the first call; later calls keep the existing fPP.
        /// </summary>
        protected internal override void CreatePP()
        {
            if (fPP == null)
            {
                fPP = new TLzPlsql_ProcSectPP(this);
                return;
            }
        }

        /// <summary>
        /// Lays out each statement with this node as parent, zero offsets and the Oo_left owner
        /// location.
        /// </summary>
        protected internal override void p3_subnode()
        {
            int i;
            for (i = 0; i <= (Stmts.Count() - 1); i++)
            {
                Stmts[i].ppv3((TLz_Node)this, true, 0, 0, null, TLzOwnerLocation.Oo_left);
            }
        }

        /// <summary>
        /// Applies only when InsertBlankLineInBatchSqls is set. Every statement except the last
        /// whose end token requests no line break gets 2, which leaves a blank line before the next
        /// one. Nonzero requests already set are kept.
        /// </summary>
        protected internal override void p3_linebreak()
        {
            int i;
            for (i = 0; i <= (Stmts.Count() - 1); i++)
            {
                if ((i != Stmts.Count() - 1) && (lzbasetype.gFmtOpt.InsertBlankLineInBatchSqls))
                {
                    if (Stmts[i].EndToken.pp_linebreakafter == 0)
                    {
                        Stmts[i].EndToken.pp_linebreakafter = 2;
                    }
                }
            }
        }

        /// <summary>
        /// Adds nothing to the base alignment.
        /// </summary>
        protected internal override void p3_alignsubnode()
        {
            base.p3_alignsubnode();
        }

        /// <summary>
        /// Tags the node type and starts with an empty Stmts; _stmt_list stays null until it is
        /// assigned.
        /// </summary>
        public TlzPlsql_ProcSect(TLzComponent AOwner)
            : base(AOwner)
        {
            Nodetype = TNodeTag.T_Plsql_ProcSect;
            Stmts = new TLzStatementList(false);
            _stmt_list = null;
        }

        /// <summary>
        /// The Disposed_ flag makes repeated calls do nothing. Stmts is freed before the base
        /// disposes.
        /// </summary>
        public override void Dispose()
        {
            if (!Disposed_)
            {
                Stmts.Free();
                base.Dispose();
                Disposed_ = true;
            }
        }

        /// <summary>
        /// Does nothing once the visitor stops. Otherwise it raises Depth, calls PreExecute, visits
        /// the children and calls PostExecute. The finally block restores Depth even when visiting
        /// throws. Any exception is replaced by a new one carrying the class name plus " Iterate",
        /// without the original attached.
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
                        if (_stmt_list != null)
                        {
                            // The count comes from _stmt_list but the items come from Stmts. This
                            // relies on Stmts holding one entry per _stmt_list item in the same
                            // order, as DoParse leaves it.
                            for (int i = 0; i <= (_stmt_list.Count() - 1); i++)
                            {
                                Stmts[i].Iterate(pVisitor);
                            }
                        }
                        pVisitor.PostExecute(this);
                    }
                    catch (System.Exception)
                    {
                        throw new System.Exception(TLzComponent.ClassName(Borland.Delphi.Units.System.GetMetaClassOf(this) as TlzPlsql_ProcSect.abj) + " Iterate");
                    }
                }
                finally
                {
                    pVisitor.Depth = pVisitor.Depth - 1;
                }
            }
        }

        /// <summary>
        /// Hidden from property browsers. Assignment goes through SetStmts.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public TLzStatementList Stmts
        {
            get { return FStmts; }
            set { SetStmts(value); }
        }

        /// <summary>
        /// TlzPlsql_ProcSect class implementation details.
        /// </summary>
        [ComVisible(false)]
        [CLSCompliant(false)]
        public class abj : TLzPlsql_Node.TLzPlsql_NodeClass
        {
            /// <summary>
            /// Shared instance, created once in the static constructor.
            /// </summary>
            public static TlzPlsql_ProcSect.abj icn;
            /// <summary>
            /// Creates a new TlzPlsql_ProcSect for the given owner and returns it as object.
            /// </summary>
            public override Object __n44d8890f883820620ec58307(TLzComponent AOwner)
            {
                object result = new TlzPlsql_ProcSect(AOwner);
                return result;
            }

            /// <summary>
            /// Records which type this class creates and links it to the parent node class
            /// instance.
            /// </summary>
            public abj()
            {
                FInstanceTypeHandle = typeof(TlzPlsql_ProcSect).TypeHandle;
                FClassParent = TLzPlsql_Node.TLzPlsql_NodeClass.Instance;
            }

            /// <summary>
            /// Creates icn first, then forces TlzPlsql_ProcSect's own static initialization.
            /// </summary>
            static abj()
            {
                icn = new abj();
                RuntimeHelpers.RunClassConstructor(typeof(TlzPlsql_ProcSect).TypeHandle);
            }
        }
    }

    /// <summary>
    /// TLzPlsql_ProcSectPP private implementation details.
    /// </summary>
    [TUnitName("gudusoft.gsqlparser.oracleconcretepp")]
    internal class TLzPlsql_ProcSectPP : TCustomPP
    {
        /// <summary>
        /// Formatted counterpart of GetAsText, built from AsPrettyText. The blank line depends on
        /// InsertBlankLineInBatchSqls. With 0 trailing breaks it always adds one return_code, plus
        /// a second when the option is set. With 1 trailing break it adds one only when the option
        /// is set. Example with the option off: "a;" and "b;" give "a;", one break, "b;". A wrong
        /// owner type yields a message string rather than an exception.
        /// </summary>
        protected internal override string GetAsPrettyText()
        {
            string result = "";
            if (!(Owner is TlzPlsql_ProcSect))
            {
                result = "Owner class should be TLzPlsql_ProcSect, error classtype:" + TLzComponent.ClassName(Borland.Delphi.Units.System.GetMetaClassOf(Owner) as TLzComponent.vg);
            }
            else
            {
                TlzPlsql_ProcSect procSect = ((TlzPlsql_ProcSect)(Owner));
                string s = "";
                int i;
                for (i = 0; i <= (procSect.Stmts.Count() - 1); i++)
                {
                    s = s + procSect.Stmts[i].AsPrettyText;
                    if (i != procSect.Stmts.Count() - 1)
                    {
                        int n = lzbasetype.LinesAtTheEndofStr(s);
                        if (n == 0)
                        {
                            s = s + lzbasetype.return_code;
                            if (lzbasetype.gFmtOpt.InsertBlankLineInBatchSqls)
                            {
                                s = s + lzbasetype.return_code;
                            }
                        }
                        if ((n == 1) && (lzbasetype.gFmtOpt.InsertBlankLineInBatchSqls))
                        {
                            s = s + lzbasetype.return_code;
                        }
                    }
                }
                result = s;
            }
            return result;
        }

        static TLzPlsql_ProcSectPP()
        {
            // Runs the oracleconcretepp unit's static initialization before this formatter is
            // used.
            RuntimeHelpers.RunClassConstructor(typeof(oracleconcretepp).TypeHandle);
        }

        /// <summary>
        /// Only passes the owner node to the base formatter.
        /// </summary>
        public TLzPlsql_ProcSectPP(TLzComponent AOwner)
            : base(AOwner)
        {
        }

        /// <summary>
        /// TLzPlsql_ProcSectPP class implementation details.
        /// </summary>
        [ComVisible(false)]
        [CLSCompliant(false)]
        public class abk : TCustomPP.CustomPPMeta
        {
            /// <summary>
            /// Shared instance, created in the static constructor.
            /// </summary>
            public static TLzPlsql_ProcSectPP.abk ico;
            /// <summary>
            /// Creates a new TLzPlsql_ProcSectPP for the owner.
            /// </summary>
            public override Object __n44d8890f883820620ec58307(TLzComponent AOwner)
            {
                object result = new TLzPlsql_ProcSectPP(AOwner);
                return result;
            }

            /// <summary>
            /// Records the created type and links this class to the base formatter class.
            /// </summary>
            public abk()
            {
                FInstanceTypeHandle = typeof(TLzPlsql_ProcSectPP).TypeHandle;
                FClassParent = TCustomPP.CustomPPMeta.CustomPPClass;
            }

            /// <summary>
            /// Creates ico, then forces the formatter's static initialization.
            /// </summary>
            static abk()
            {
                ico = new abk();
                RuntimeHelpers.RunClassConstructor(typeof(TLzPlsql_ProcSectPP).TypeHandle);
            }
        }
    }

    /// <summary>
    /// TLzPlsql_ExceptionhandlerPP private implementation details.
    /// </summary>
    [TUnitName("gudusoft.gsqlparser.oracleconcretepp")]
    internal class TLzPlsql_ExceptionhandlerPP : TCustomPP
    {
        /// <summary>
        /// Starts with the first raw token. _exceptionnametype 1 appends raw tokens 1 and 2, each
        /// preceded by the DmChars character. Type 2 appends a space, the name expression, a space
        /// and raw token 1. Other values add nothing. Then comes a line break, IndentLen spaces and
        /// the procedure section text. AdjustPos shifts that text by the same IndentLen so its
        /// later lines line up under its first line.
        /// </summary>
        protected internal override string GetAsPrettyText()
        {
            string result = "";
            if (!(Owner is TLzPlsql_Exceptionhandler))
            {
                result = "Owner class should be TLzPlsql_ExecImmeStmt, error classtype:" + TLzComponent.ClassName(Borland.Delphi.Units.System.GetMetaClassOf(Owner) as TLzComponent.vg);
            }
            else
            {
                TLzPlsql_Exceptionhandler exceptionHandler = ((TLzPlsql_Exceptionhandler)(Owner));
                result = exceptionHandler.RawTokens[0].AsPrettyText;
                if (exceptionHandler._exceptionnametype == 1)
                {
                    result = result + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + exceptionHandler.RawTokens[1].AsPrettyText + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + exceptionHandler.RawTokens[2].AsPrettyText;
                }
                if (exceptionHandler._exceptionnametype == 2)
                {
                    result = result + " " + exceptionHandler._ndNameExpr.AsPrettyText + " " + exceptionHandler.RawTokens[1].AsPrettyText;
                }
                result = result + lzbasetype.return_code + Borland.Delphi.Units.System.StringOfChar(' ', lzbasetype.gFmtOpt.IndentLen) + lzbasetype.AdjustPos(exceptionHandler.procsect.AsPrettyText, lzbasetype.gFmtOpt.IndentLen);
            }
            return result;
        }

        /// <summary>
        /// Runs the oracleconcretepp unit's initialization first.
        /// </summary>
        static TLzPlsql_ExceptionhandlerPP()
        {
            RuntimeHelpers.RunClassConstructor(typeof(oracleconcretepp).TypeHandle);
        }

        /// <summary>
        /// Only passes the owner to the base formatter.
        /// </summary>
        public TLzPlsql_ExceptionhandlerPP(TLzComponent AOwner)
            : base(AOwner)
        {
        }

        /// <summary>
        /// TLzPlsql_ExceptionhandlerPP class implementation details.
        /// </summary>
        [ComVisible(false)]
        [CLSCompliant(false)]
        public class abl : TCustomPP.CustomPPMeta
        {
            /// <summary>
            /// Shared instance, created in the static constructor.
            /// </summary>
            public static TLzPlsql_ExceptionhandlerPP.abl icp;
            /// <summary>
            /// Creates a new TLzPlsql_ExceptionhandlerPP for the owner.
            /// </summary>
            public override Object __n44d8890f883820620ec58307(TLzComponent AOwner)
            {
                object result = new TLzPlsql_ExceptionhandlerPP(AOwner);
                return result;
            }

            /// <summary>
            /// Records the created type and links this class to the base formatter class.
            /// </summary>
            public abl()
            {
                FInstanceTypeHandle = typeof(TLzPlsql_ExceptionhandlerPP).TypeHandle;
                FClassParent = TCustomPP.CustomPPMeta.CustomPPClass;
            }

            /// <summary>
            /// Creates icp, then forces the formatter's static initialization.
            /// </summary>
            static abl()
            {
                icp = new abl();
                RuntimeHelpers.RunClassConstructor(typeof(TLzPlsql_ExceptionhandlerPP).TypeHandle);
            }
        }
    }

    /// <summary>
    /// TLzPlsql_BlockPP private implementation details.
    /// </summary>
    [TUnitName("gudusoft.gsqlparser.oracleconcretepp")]
    internal class TLzPlsql_BlockPP : TCustomPP
    {
        /// <summary>
        /// Builds the block in this order: declaration section, raw token 0, the indented procedure
        /// section, optional exception part, raw token 1, optional label and optional semicolon.
        /// Parts are separated by return_code or PPAddLinebreak. A wrong owner type yields a
        /// message string.
        /// </summary>
        protected internal override string GetAsPrettyText()
        {
            string AsPrettyText;
            if (!(Owner is TLzPlsql_Block))
            {
                AsPrettyText = "Owner class should be TLzPlsql_Block, error classtype:" + TLzComponent.ClassName(Borland.Delphi.Units.System.GetMetaClassOf(Owner) as TLzComponent.vg);
            }
            else
            {
                TLzPlsql_Block base_Renamed = ((TLzPlsql_Block)(Owner));
                AsPrettyText = base_Renamed._declSect.AsPrettyText;
                string procSectResult = "";
                // Adds a break only when the declaration text is non-empty, so a block without
                // declarations starts directly with raw token 0.
                if ((AsPrettyText != null ? AsPrettyText.Length : 0) > 0)
                {
                    AsPrettyText = AsPrettyText + lzbasetype.return_code;
                }
                AsPrettyText = AsPrettyText + base_Renamed.RawTokens[0].AsPrettyText;
                procSectResult = base_Renamed.procsect.AsPrettyText;
                // The leading IndentLen spaces indent the first line of the procedure section.
                // AdjustPos moves its remaining lines by the same amount so the whole section sits
                // one level in.
                AsPrettyText = lzbasetype.PPAddLinebreak(AsPrettyText) + Borland.Delphi.Units.System.StringOfChar(' ', lzbasetype.gFmtOpt.IndentLen) + lzbasetype.AdjustPos(procSectResult, lzbasetype.gFmtOpt.IndentLen);
                string exceptionHandlerResult = "";
                // The exception part is emitted only when handlers exist. _tokenexception is then
                // read without a null check, so it must be set whenever _exception_handler is.
                if (base_Renamed._exception_handler != null)
                {
                    string tokenException = base_Renamed._tokenexception.AsPrettyText;
                    int i;
                    for (i = 0; i <= (base_Renamed._exception_handler.Count() - 1); i++)
                    {
                        // Each entry is cast with as, so an entry of another type would be null
                        // and throw when its text is read.
                        exceptionHandlerResult = exceptionHandlerResult + (base_Renamed._exception_handler[i] as TLzPlsql_Exceptionhandler).AsPrettyText;
                        if (i != base_Renamed._exception_handler.Count() - 1)
                        {
                            // Handlers are separated by single line breaks, with none after the
                            // last one.
                            exceptionHandlerResult = exceptionHandlerResult + lzbasetype.return_code;
                        }
                    }
                    // Puts _tokenexception on its own line, followed by the handler list indented
                    // one IndentLen level.
                    exceptionHandlerResult = tokenException + lzbasetype.return_code + Borland.Delphi.Units.System.StringOfChar(' ', lzbasetype.gFmtOpt.IndentLen) + lzbasetype.AdjustPos(exceptionHandlerResult, lzbasetype.gFmtOpt.IndentLen);
                    AsPrettyText = AsPrettyText + lzbasetype.return_code + exceptionHandlerResult;
                }
                // Raw token 1 always starts a new line after the body or the exception part.
                AsPrettyText = AsPrettyText + lzbasetype.return_code + base_Renamed.RawTokens[1].AsPrettyText;
                if (base_Renamed._labelname != null)
                {
                    // The label follows raw token 1 after one space; the semicolon follows
                    // directly with no space.
                    AsPrettyText = AsPrettyText + " " + base_Renamed._labelname.AsPrettyText;
                }
                if (base_Renamed._semicolon != null)
                {
                    AsPrettyText = AsPrettyText + base_Renamed._semicolon.AsPrettyText;
                }
            }
            return AsPrettyText;
        }

        static TLzPlsql_BlockPP()
        {
            // Runs the oracleconcretepp unit's initialization first.
            RuntimeHelpers.RunClassConstructor(typeof(oracleconcretepp).TypeHandle);
        }

        /// <summary>
        /// Only passes the owner to the base formatter.
        /// </summary>
        public TLzPlsql_BlockPP(TLzComponent AOwner)
            : base(AOwner)
        {
        }

        /// <summary>
        /// TLzPlsql_BlockPP class implementation details.
        /// </summary>
        [ComVisible(false)]
        [CLSCompliant(false)]
        public class abm : TCustomPP.CustomPPMeta
        {
            /// <summary>
            /// Shared instance, created in the static constructor.
            /// </summary>
            public static TLzPlsql_BlockPP.abm icq;
            /// <summary>
            /// Creates a new TLzPlsql_BlockPP for the owner.
            /// </summary>
            public override Object __n44d8890f883820620ec58307(TLzComponent AOwner)
            {
                object result = new TLzPlsql_BlockPP(AOwner);
                return result;
            }

            /// <summary>
            /// Records the created type and links this class to the base formatter class.
            /// </summary>
            public abm()
            {
                FInstanceTypeHandle = typeof(TLzPlsql_BlockPP).TypeHandle;
                FClassParent = TCustomPP.CustomPPMeta.CustomPPClass;
            }

            /// <summary>
            /// Creates icq, then forces the formatter's static initialization.
            /// </summary>
            static abm()
            {
                icq = new abm();
                RuntimeHelpers.RunClassConstructor(typeof(TLzPlsql_BlockPP).TypeHandle);
            }
        }
    }

    /// <summary>
    /// TLzPlsql_Decl private implementation details.
    /// </summary>
    [TUnitName("gudusoft.gsqlparser.plsqlstatement")]
    internal class TLzPlsql_Decl : TLzPlsql_Node
    {
        /// <summary>
        /// Backing field for Stmts. The constructor sets it to an empty list and DoClear empties
        /// it.
        /// </summary>
        internal TLzStatementList FStmts;
        /// <summary>
        /// Optional label token. When it is set, _labelnamenode must be set too, because its raw
        /// tokens are read without a null check.
        /// </summary>
        public TSourceToken _labelname;
        /// <summary>
        /// Its RawTokens[0] and RawTokens[1] are written before and after _labelname.
        /// </summary>
        public TLz_DummyNode _labelnamenode;
        /// <summary>
        /// Optional token written after the label and before the statements. p3_linebreak asks for
        /// a line break before it.
        /// </summary>
        public TSourceToken _declarenode;
        /// <summary>
        /// Raw statement nodes, indexed in step with Stmts. Entry i+1's TokenBefore is written
        /// between statements i and i+1.
        /// </summary>
        public TLz_List _stmt_list;

        static TLzPlsql_Decl()
        {
            // Runs the plsqlstatement unit's initialization first.
            RuntimeHelpers.RunClassConstructor(typeof(plsqlstatement).TypeHandle);
        }

        /// <summary>
        /// Replaces the reference only, without freeing the previous list.
        /// </summary>
        internal void Setstmts(TLzStatementList Value)
        {
            FStmts = Value;
        }

        /// <summary>
        /// Writes the label with its surrounding tokens, then a line break, then the optional
        /// declare token. It then writes the statements indented by IndentLen after another break.
        /// Both _stmt_list and Stmts are indexed, so this relies on both holding the same nodes in
        /// the same order.
        /// </summary>
        protected internal override String GetAsText()
        {
            string s = "";
            if (_labelname != null)
            {
                s = _labelnamenode.RawTokens[0].AsText;
                s = s + _labelname.AsText;
                s = s + _labelnamenode.RawTokens[1].AsText;
            }
            if ((s != null ? s.Length : 0) > 0)
            {
                s = lzbasetype.PPAddLinebreak(s);
            }
            if (_declarenode != null)
            {
                s = s + _declarenode.AsText;
            }
            string s1 = "";
            if (Stmts.Count() != 0)
            {
                int i;
                for (i = 0; i <= (Stmts.Count() - 1); i++)
                {
                    // Places each statement using AdjustPos with the GetPPLength of the text built
                    // so far.
                    s1 = s1 + lzbasetype.AdjustPos(Stmts[i].AsText, lzbasetype.GetPPLength(s1));
                    if (i != Stmts.Count() - 1)
                    {
                        string s2 = "";
                        if ((_stmt_list[i + 1] as TLzPlsql_Stmt).TokenBefore != null)
                        {
                            s2 = (_stmt_list[i + 1] as TLzPlsql_Stmt).TokenBefore.AsText;
                        }
                        // Between statements: a line break, then the next statement's TokenBefore
                        // text (if any), then the DmChars character.
                        s1 = lzbasetype.PPAddLinebreak(s1) + s2 + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars);
                    }
                }
                if ((s1 != null ? s1.Length : 0) > 0)
                {
                    s = lzbasetype.PPAddLinebreak(s) + Borland.Delphi.Units.System.StringOfChar(' ', lzbasetype.gFmtOpt.IndentLen) + lzbasetype.AdjustPos(s1, lzbasetype.gFmtOpt.IndentLen);
                }
            }
            return s;
        }

        /// <summary>
        /// Runs the base parse, then parses each _stmt_list entry and appends it to Stmts. The
        /// return codes of both the base and the statements are ignored, so the method always
        /// returns 0.
        /// </summary>
        protected internal override int DoParse(TCustomSqlStatement psql)
        {
            int result;

            base.DoParse(psql);
            if (_stmt_list != null)
            {
                int i;
                for (i = 0; i <= (_stmt_list.Count() - 1); i++)
                {
                    TCustomSqlStatement ss = ((TCustomSqlStatement)(_stmt_list[i]));
                    ss.DoParseStatement(psql);
                    Stmts.Add(ss);
                }
            }
            result = 0;
            return result;
        }

        /// <summary>
        /// Clears each child, drops the label node, the declare token and the raw list, and empties
        /// Stmts before the base clear. _labelname itself is not reset here.
        /// </summary>
        protected internal override int DoClear()
        {
            if (_stmt_list != null)
            {
                for (int i = 0; i <= (_stmt_list.Count() - 1); i++)
                {
                    TLzPlsql_Stmt stmt = ((TLzPlsql_Stmt)(_stmt_list[i]));
                    stmt.DoClear();
                }
            }
            _labelnamenode = null;
            _declarenode = null;
            _stmt_list = null;
            Stmts.Clear();
            int result = base.DoClear();
            return result;
        }

        /// <summary>
        /// Builds the formatter only on the first call.
        /// </summary>
        protected internal override void CreatePP()
        {
            if (fPP == null)
            {
                fPP = new TLzPlsql_DeclPP(this);
                return;
            }
        }

        /// <summary>
        /// Lays out each statement with BEStyle_BlockIndentSize as the indent argument, so
        /// declarations are indented under this node.
        /// </summary>
        protected internal override void p3_subnode()
        {
            int i;
            for (i = 0; i <= (Stmts.Count() - 1); i++)
            {
                Stmts[i].ppv3((TLz_Node)this, true, lzbasetype.gFmtOpt.BEStyle_BlockIndentSize, 0, null, TLzOwnerLocation.Oo_left);
            }
        }

        /// <summary>
        /// Requests one line break before the declare token, when there is one.
        /// </summary>
        protected internal override void p3_linebreak()
        {
            if (_declarenode != null)
            {
                _declarenode.pp_linebreakbefore = 1;
            }
        }

        /// <summary>
        /// Tags the node type, creates an empty Stmts, and starts with no label, no declare token
        /// and no raw list.
        /// </summary>
        public TLzPlsql_Decl(TLzComponent AOwner)
            : base(AOwner)
        {
            Nodetype = TNodeTag.T_Plsql_Decl;
            Stmts = new TLzStatementList(false);
            _labelnamenode = null;
            _labelname = null;
            _declarenode = null;
            _stmt_list = null;
        }

        /// <summary>
        /// The Disposed_ flag makes repeated calls do nothing. Stmts is freed before the base
        /// disposes.
        /// </summary>
        public override void Dispose()
        {
            if (!Disposed_)
            {
                Stmts.Free();
                base.Dispose();
                Disposed_ = true;
            }
        }

        /// <summary>
        /// Visits in text order: the label tokens, the declare token, then each statement. After
        /// each statement except the last, it visits the next statement's TokenBefore. Depth is
        /// restored in finally, and any failure is replaced by an exception naming the class plus "
        /// Iterate".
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
                        if (_labelname != null)
                        {
                            _labelnamenode.RawTokens[0].Iterate(pVisitor);
                            _labelname.Iterate(pVisitor);
                            _labelnamenode.RawTokens[1].Iterate(pVisitor);
                        }
                        if (_declarenode != null)
                        {
                            _declarenode.Iterate(pVisitor);
                        }
                        if (_stmt_list != null)
                        {
                            for (int i = 0; i <= (_stmt_list.Count() - 1); i++)
                            {
                                ((TCustomSqlStatement)(_stmt_list[i] as TLzPlsql_Stmt)).Iterate(pVisitor);
                                // The separator belongs to the following statement but is visited
                                // here, between the two statements it divides.
                                if ((i != _stmt_list.Count() - 1) && ((_stmt_list[i + 1] as TLzPlsql_Stmt).TokenBefore != null))
                                {
                                    (_stmt_list[i + 1] as TLzPlsql_Stmt).TokenBefore.Iterate(pVisitor);
                                }
                            }
                        }
                        pVisitor.PostExecute(this);
                    }
                    catch (System.Exception)
                    {
                        throw new System.Exception(TLzComponent.ClassName(Borland.Delphi.Units.System.GetMetaClassOf(this) as TLzPlsql_Decl.abn) + " Iterate");
                    }
                }
                finally
                {
                    pVisitor.Depth = pVisitor.Depth - 1;
                }
            }
        }

        /// <summary>
        /// Hidden from property browsers. Assignment goes through Setstmts.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public TLzStatementList Stmts
        {
            get { return FStmts; }
            set { Setstmts(value); }
        }

        /// <summary>
        /// TLzPlsql_Decl class implementation details.
        /// </summary>
        [ComVisible(false)]
        [CLSCompliant(false)]
        public class abn : TLzPlsql_Node.TLzPlsql_NodeClass
        {
            /// <summary>
            /// Shared instance, created in the static constructor.
            /// </summary>
            public static TLzPlsql_Decl.abn icr;
            /// <summary>
            /// Creates a new TLzPlsql_Decl for the owner.
            /// </summary>
            public override Object __n44d8890f883820620ec58307(TLzComponent AOwner)
            {
                object result = new TLzPlsql_Decl(AOwner);
                return result;
            }

            /// <summary>
            /// Records the created type and links this class to the parent node class instance.
            /// </summary>
            public abn()
            {
                FInstanceTypeHandle = typeof(TLzPlsql_Decl).TypeHandle;
                FClassParent = TLzPlsql_Node.TLzPlsql_NodeClass.Instance;
            }

            /// <summary>
            /// Creates icr, then forces TLzPlsql_Decl's static initialization.
            /// </summary>
            static abn()
            {
                icr = new abn();
                RuntimeHelpers.RunClassConstructor(typeof(TLzPlsql_Decl).TypeHandle);
            }
        }
    }

    /// <summary>
    /// TLzPlsql_DeclPP private implementation details.
    /// </summary>
    [TUnitName("gudusoft.gsqlparser.oracleconcretepp")]
    internal class TLzPlsql_DeclPP : TCustomPP
    {
        /// <summary>
        /// Same layout as TLzPlsql_Decl.GetAsText, built from AsPrettyText. It adds one step: when
        /// Parameters_Style is AssignToLeftEach, it computes a shared name width for variable
        /// declarations first. A wrong owner type yields a message string.
        /// </summary>
        protected internal override string GetAsPrettyText()
        {
            int comma_len = 0;
            int ini = 0;
            int index_var = 0;

            string strInit = "";
            string AsPrettyText = "";

            if (!(Owner is TLzPlsql_Decl))
            {
                AsPrettyText = "Owner class should be TLzPlsql_Decl, error classtype:" + TLzComponent.ClassName(Borland.Delphi.Units.System.GetMetaClassOf(Owner) as TLzComponent.vg);
            }
            else
            {
                TLzPlsql_Decl decl = ((TLzPlsql_Decl)(Owner));
                if (decl._labelname != null)
                {
                    AsPrettyText = decl._labelnamenode.RawTokens[0].AsPrettyText;
                    AsPrettyText = AsPrettyText + decl._labelname.AsPrettyText;
                    AsPrettyText = AsPrettyText + decl._labelnamenode.RawTokens[1].AsPrettyText;
                }
                if ((AsPrettyText != null ? AsPrettyText.Length : 0) > 0)
                {
                    AsPrettyText = lzbasetype.PPAddLinebreak(AsPrettyText);
                }
                if (decl._declarenode != null)
                {
                    AsPrettyText = AsPrettyText + decl._declarenode.AsPrettyText;
                }
                string s1 = "";
                if (decl.Stmts.Count() != 0)
                {
                    // Pass one: finds the first T_Plsql_VarDecl of kind dstVar and records its
                    // name's PP length in ini and its index in index_var. Pass two: widens ini to
                    // any later such name length plus comma_len. Example with lfBeforeComma: names
                    // "a" (first) and "total" give ini 1, then 5+1=6 > 1, so ini becomes 6.
                    if (lzbasetype.gFmtOpt.Parameters_Style == TAlignmentAssign.AssignToLeftEach)
                    {
                        ini = 0;
                        int i;

                        for (i = 0; i <= (decl.Stmts.Count() - 1); i++)
                        {
                            if ((decl.Stmts[i].Nodetype == TNodeTag.T_Plsql_VarDecl) && ((decl.Stmts[i] as TLzPlsql_VarDeclStmt)._declType == TDeclStmtType.dstVar))
                            {
                                ini = lzbasetype.GetPPLength((decl.Stmts[i] as TLzPlsql_VarDeclStmt)._varname.SourceCode);
                                index_var = i;
                                break;
                            }
                        }
                        // If no matching declaration is found, ini stays 0 and the widening pass
                        // is skipped.
                        if (ini != 0)
                        {
                            comma_len = 0;
                            // comma_len is 1 for lfBeforeComma and 2 for lfbeforeCommaWithSpace,
                            // matching the width that option puts before later names; otherwise it
                            // is 0.
                            if (TLinefeedsCommaOption.lfBeforeComma == lzbasetype.gFmtOpt.Parameters_Comma)
                            {
                                comma_len = 1;
                            }
                            if (TLinefeedsCommaOption.lfbeforeCommaWithSpace == lzbasetype.gFmtOpt.Parameters_Comma)
                            {
                                comma_len = 2;
                            }
                            for (i = index_var + 1; i <= (decl.Stmts.Count() - 1); i++)
                            {
                                if (((decl.Stmts[i].Nodetype == TNodeTag.T_Plsql_VarDecl) && ((decl.Stmts[i] as TLzPlsql_VarDeclStmt)._declType == TDeclStmtType.dstVar))
                                    && ((lzbasetype.GetPPLength((decl.Stmts[i] as TLzPlsql_VarDeclStmt)._varname.SourceCode) + comma_len) > ini))
                                {
                                    ini = lzbasetype.GetPPLength((decl.Stmts[i] as TLzPlsql_VarDeclStmt)._varname.SourceCode) + comma_len;
                                }
                            }
                        }
                    }
                    int i1;
                    // Writes the width into each variable declaration's formatter before its
                    // AsPrettyText is read. The first one gets ini and the rest get ini -
                    // comma_len; in the example, 6 for "a" and 5 for "total". With another style,
                    // ini and comma_len stay 0, so every one gets 0.
                    for (i1 = 0; i1 <= (decl.Stmts.Count() - 1); i1++)
                    {
                        if ((decl.Stmts[i1].Nodetype == TNodeTag.T_Plsql_VarDecl) && ((decl.Stmts[i1] as TLzPlsql_VarDeclStmt)._declType == TDeclStmtType.dstVar))
                        {
                            if (i1 == index_var)
                            {
                                (decl.Stmts[i1] as TLzPlsql_VarDeclStmt).fPP.dummyint1 = ini;
                            }
                            else
                            {
                                (decl.Stmts[i1] as TLzPlsql_VarDeclStmt).fPP.dummyint1 = ini - comma_len;
                            }
                        }
                        // Places each statement using AdjustPos with the GetPPLength of the text
                        // built so far.
                        s1 = s1 + lzbasetype.AdjustPos(decl.Stmts[i1].AsPrettyText, lzbasetype.GetPPLength(s1));
                        if (i1 != decl.Stmts.Count() - 1)
                        {
                            strInit = "";
                            if ((decl._stmt_list[i1 + 1] as TLzPlsql_Stmt).TokenBefore != null)
                            {
                                strInit = (decl._stmt_list[i1 + 1] as TLzPlsql_Stmt).TokenBefore.AsPrettyText;
                            }
                            // Unlike GetAsText, the next statement's TokenBefore is appended to
                            // the end of the current line before the break, and no DmChars
                            // character follows it.
                            s1 = lzbasetype.PPAddLinebreak(s1 + strInit);
                        }
                    }
                    if ((s1 != null ? s1.Length : 0) > 0)
                    {
                        // Puts the statements on a new line, indented one IndentLen level as a
                        // whole.
                        AsPrettyText = lzbasetype.PPAddLinebreak(AsPrettyText) + Borland.Delphi.Units.System.StringOfChar(' ', lzbasetype.gFmtOpt.IndentLen) + lzbasetype.AdjustPos(s1, lzbasetype.gFmtOpt.IndentLen);
                    }
                }
            }
            return AsPrettyText;
        }

        static TLzPlsql_DeclPP()
        {
            // Runs the oracleconcretepp unit's initialization first.
            RuntimeHelpers.RunClassConstructor(typeof(oracleconcretepp).TypeHandle);
        }

        /// <summary>
        /// Only passes the owner to the base formatter.
        /// </summary>
        public TLzPlsql_DeclPP(TLzComponent AOwner)
            : base(AOwner)
        {
        }

        /// <summary>
        /// TLzPlsql_DeclPP class implementation details.
        /// </summary>
        [ComVisible(false)]
        [CLSCompliant(false)]
        public class abo : TCustomPP.CustomPPMeta
        {
            /// <summary>
            /// Shared instance, created in the static constructor.
            /// </summary>
            public static TLzPlsql_DeclPP.abo ics;
            /// <summary>
            /// Creates a new TLzPlsql_DeclPP for the owner.
            /// </summary>
            public override Object __n44d8890f883820620ec58307(TLzComponent AOwner)
            {
                object result = new TLzPlsql_DeclPP(AOwner);
                return result;
            }

            /// <summary>
            /// Records the created type and links this class to the base formatter class.
            /// </summary>
            public abo()
            {
                FInstanceTypeHandle = typeof(TLzPlsql_DeclPP).TypeHandle;
                FClassParent = TCustomPP.CustomPPMeta.CustomPPClass;
            }

            /// <summary>
            /// Creates ics, then forces the formatter's static initialization.
            /// </summary>
            static abo()
            {
                ics = new abo();
                RuntimeHelpers.RunClassConstructor(typeof(TLzPlsql_DeclPP).TypeHandle);
            }
        }

    }
}
