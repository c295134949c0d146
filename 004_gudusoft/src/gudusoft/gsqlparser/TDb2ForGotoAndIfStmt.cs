/*
 * Defines the DB2 FOR, GOTO and IF statement types of the SQL parser. Node classes hold the
 * keyword tokens and child lists. Statement classes turn a parsed node into statement lists,
 * rebuilt text and visitor walks. Pretty printers lay the statements out with indentation. A
 * statement's parse sets its Root node and IsParsed, and BuildSql, Iterate, the p3_ steps and the
 * printers then read tokens from that node, so parsing must run first. Each class has a nested
 * meta class with a static Instance that records the type and its parent meta and can create new
 * instances.
 */
using System;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.Linq;
using Borland.Delphi;
using Borland.Delphi.Units;
using gudusoft.gsqlparser;
using gudusoft.gsqlparser.Units;
using DelphiSystem = Borland.Delphi.Units.System;

namespace gudusoft.gsqlparser
{
    /// <summary>
    /// Parse-tree node for a DB2 FOR loop, with one token per keyword or name; the optional label
    /// and cursor-clause tokens are null when absent. TDb2ForStmtPP reads these tokens through the
    /// owning statement's Root.
    /// </summary>
    [Borland.Delphi.TUnitName("gudusoft.gsqlparser.db2sqlstatement")]
    internal class _TDb2ForStmt : _TDb2CustomStmt
    {
        public TSourceToken _stFor;

        public TSourceToken _stLoopname;

        public TSourceToken _stAs;

        public TSourceToken _stDo;

        public TSourceToken _stEnd;

        public TSourceToken _stEndFor;

        /// <summary>
        /// The cursor clause depends on _stCursorName. When it is set, the printer also reads
        /// _stCursor and _stCursorFor, and it reads _stHold whenever _stWith is set.
        /// </summary>
        public TSourceToken _stCursorName;

        public TSourceToken _stCursor;

        public TSourceToken _stCursorFor;

        public TSourceToken _stWith;

        public TSourceToken _stHold;

        public TLz_Node _ndQuery;

        public TLz_List _lstStmt;

        /// <summary>
        /// Meta class for _TDb2ForStmt. Its constructor records the node's type handle and names
        /// the _TDb2CustomStmt meta Instance as its parent.
        /// </summary>
        [System.CLSCompliant(false)]
        [System.Runtime.InteropServices.ComVisible(false)]
        new public class ForStmtNodeMeta : _TDb2CustomStmt._TDb2CustomStmtClass
        {
            public static gudusoft.gsqlparser._TDb2ForStmt.ForStmtNodeMeta Instance;
            public ForStmtNodeMeta() : base()
            {
                FInstanceTypeHandle = typeof(gudusoft.gsqlparser._TDb2ForStmt).TypeHandle;
                FClassParent = gudusoft.gsqlparser._TDb2CustomStmt._TDb2CustomStmtClass.Instance;
            }

            /// <summary>
            /// Creates the single shared Instance first, then runs _TDb2ForStmt's static
            /// constructor, which in turn initializes the db2sqlstatement unit class.
            /// </summary>
            static ForStmtNodeMeta()
            {
                gudusoft.gsqlparser._TDb2ForStmt.ForStmtNodeMeta.Instance = new gudusoft.gsqlparser._TDb2ForStmt.ForStmtNodeMeta();
                RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser._TDb2ForStmt).TypeHandle);
            }

            /// <summary>
            /// Builds a new _TDb2ForStmt owned by AOwner and returns it as object, so holders of
            /// the meta Instance can create nodes without naming the type.
            /// </summary>
            public override object __n44d8890f883820620ec58307(gudusoft.gsqlparser.TLzComponent AOwner)
            {
                object a = new gudusoft.gsqlparser._TDb2ForStmt(AOwner);
                return a;
            }
        }

        // for statement
        public _TDb2ForStmt(TLzComponent AOwner) : base(AOwner )
        {
            // Tags the node as T_Db2ForStmt; statement code compares Nodetype against such tags to
            // tell which node the parser produced, as TDb2IfStmt.DoParseStatement does.
            Nodetype = TNodeTag.T_Db2ForStmt;
        }

        public override void Dispose()
        {
            // Disposed_ guards against a second call: the base is disposed once and later calls do
            // nothing.
            if ( ! Disposed_ )
            {
                base.Dispose();
                Disposed_ = true;
            }
        }

        static _TDb2ForStmt()
        {
            // Forces the db2sqlstatement unit class to initialize before this type is used.
            RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.db2sqlstatement).TypeHandle);
        }

    }
}

namespace gudusoft.gsqlparser
{
    /// <summary>
    /// Pretty printer for a DB2 FOR statement; its Owner must be the TDb2ForStmt it formats.
    /// </summary>
    [Borland.Delphi.TUnitName("gudusoft.gsqlparser.db2concretepp")]
    internal class TDb2ForStmtPP : TCustomPP
    {
        /// <summary>
        /// Meta class for TDb2ForStmtPP. It names TCustomPP's CustomPPClass as parent and creates
        /// printers for a given owner.
        /// </summary>
        [System.CLSCompliant(false)]
        [System.Runtime.InteropServices.ComVisible(false)]
        new public class ForStmtPPMeta : TCustomPP.CustomPPMeta
        {
            public static gudusoft.gsqlparser.TDb2ForStmtPP.ForStmtPPMeta Instance;
            public ForStmtPPMeta() : base()
            {
                FInstanceTypeHandle = typeof(gudusoft.gsqlparser.TDb2ForStmtPP).TypeHandle;
                FClassParent = gudusoft.gsqlparser.TCustomPP.CustomPPMeta.CustomPPClass;
            }

            static ForStmtPPMeta()
            {
                gudusoft.gsqlparser.TDb2ForStmtPP.ForStmtPPMeta.Instance = new gudusoft.gsqlparser.TDb2ForStmtPP.ForStmtPPMeta();
                RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.TDb2ForStmtPP).TypeHandle);
            }

            public override object __n44d8890f883820620ec58307(gudusoft.gsqlparser.TLzComponent AOwner)
            {
                object a = new gudusoft.gsqlparser.TDb2ForStmtPP(AOwner);
                return a;
            }
        }

        // for
        public TDb2ForStmtPP(TLzComponent AOwner) : base(AOwner)
        {
        }

        static TDb2ForStmtPP()
        {
            // Forces the db2concretepp unit class to initialize before this printer is used.
            RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.db2concretepp).TypeHandle);
        }

        /// <summary>
        /// Builds the formatted FOR text. The label, if any, comes first, then FOR loopname AS and
        /// the cursor clause on an indented line. The query follows, indented, with DO and the body
        /// nested under it, and then END FOR, an optional closing label and the semicolon. _stFor,
        /// _stLoopname, _stAs, _stDo, _stEnd and _stEndFor are read without null checks, so the
        /// node must carry all of them.
        /// </summary>
        protected internal override string GetAsPrettyText()
        {
            string Result;
            // A wrong owner type is reported as the returned text, not as an exception.
            if ( ! (Owner is TDb2ForStmt) )
            {
                Result = "Owner class should be TDb2ForStmt, error classtype:" + TLzComponent.ClassName(DelphiSystem.GetMetaClassOf(Owner) as TLzComponent.vg);
                return Result;
            }

            TDb2ForStmt oSql = (TDb2ForStmt)(Owner);
            // Parses on first print; ParseStatement is called with null and false.
            if ( ! oSql.IsParsed )
            {
                oSql.ParseStatement(null, false);
            }

            // If parsing still has not succeeded, an empty string is returned before Root is read.
            if ( ! oSql.IsParsed )
            {
                Result = "";
                return Result;
            }

            // InPrettyPrint stays true while the pieces' AsPrettyText is collected and is reset to
            // false just before the final return.
            oSql.InPrettyPrint = true;
            Result = "";
            _TDb2ForStmt n = (_TDb2ForStmt)(oSql.Root) as _TDb2ForStmt;
            oSql.InPrettyPrint = true;
            // A leading label goes before FOR, separated by one DmChars character.
            if ( n._stdb2label  != null )
            {
                Result = n._stdb2label.AsPrettyText + DelphiSystem.CharToString(lzbasetype.DmChars);
            }

            Result += n._stFor.AsPrettyText;
            Result = Result + DelphiSystem.CharToString(lzbasetype.DmChars) + n._stLoopname.AsPrettyText;
            Result = Result + DelphiSystem.CharToString(lzbasetype.DmChars) + n._stAs.AsPrettyText;
            string s;
            // The cursor clause is name CURSOR [WITH HOLD] FOR. It is assembled in s and then put
            // on a new line, prefixed with IndentLen DmChars characters; AdjustPos receives the
            // same IndentLen.
            if ( n._stCursorName  != null )
            {
                s = "";
                s = n._stCursorName.AsPrettyText;
                s = s + DelphiSystem.CharToString(lzbasetype.DmChars) + n._stCursor.AsPrettyText;
                // HOLD is read only together with WITH, so a node with _stWith set must also have
                // _stHold.
                if ( n._stWith  != null )
                {
                    s = s + DelphiSystem.CharToString(lzbasetype.DmChars) + n._stWith.AsPrettyText;
                    s = s + DelphiSystem.CharToString(lzbasetype.DmChars) + n._stHold.AsPrettyText;
                }

                s = s + DelphiSystem.CharToString(lzbasetype.DmChars) + n._stCursorFor.AsPrettyText;
                Result = lzbasetype.PPAddLinebreak(Result) + DelphiSystem.StringOfChar(lzbasetype.DmChars, lzbasetype.gFmtOpt.IndentLen) + lzbasetype.AdjustPos(s, lzbasetype.gFmtOpt.IndentLen);
            }

            // s is reused here for the query text; any cursor text was already appended to Result.
            s = "";
            s = oSql.SelectStmt.AsPrettyText;
            string sql_stmts = n._stDo.AsPrettyText;
            string a = "";
            // Delphi-style for loop over the body statements. stop__ starts as Count-1 and is
            // raised by one, so the do-while stops after index Count-1. With 3 statements stop__
            // goes from 2 to 3 and i runs 0, 1, 2. With none, stop__ is -1, the check fails and a
            // stays empty.
            int i = Convert.ToInt32(0);
            int stop__ = Convert.ToInt32(oSql.SqlStatements.Count() - 1);
            if (stop__ >= i)
            {
                stop__++;
                do
                {
                    a = a + oSql.SqlStatements[i].AsPrettyText;
                    // PPAddLinebreak is applied after every statement but the last, so nothing
                    // follows the final body statement.
                    if ( i != oSql.SqlStatements.Count() - 1 )
                    {
                        a = lzbasetype.PPAddLinebreak(a);
                    }

                    i++;
                } while (i != stop__);
            }

            // DO is followed by the body on the next line. That block is prefixed with IndentLen
            // characters under the query in s, and s is prefixed again under the FOR header in
            // Result, so the DO block sits one level deeper than the query.
            sql_stmts = lzbasetype.PPAddLinebreak(sql_stmts) + a;
            s = lzbasetype.PPAddLinebreak(s) + DelphiSystem.StringOfChar(lzbasetype.DmChars, lzbasetype.gFmtOpt.IndentLen) + lzbasetype.AdjustPos(sql_stmts, lzbasetype.gFmtOpt.IndentLen);
            Result = lzbasetype.PPAddLinebreak(Result) + DelphiSystem.StringOfChar(lzbasetype.DmChars, lzbasetype.gFmtOpt.IndentLen) + lzbasetype.AdjustPos(s, lzbasetype.gFmtOpt.IndentLen);
            // END starts a new line after the nested blocks, then FOR's closing token and, when
            // _stlabelname is set, the closing label follow, each after one DmChars character.
            Result = lzbasetype.PPAddLinebreak(Result) + n._stEnd.AsPrettyText;
            Result = Result + DelphiSystem.CharToString(lzbasetype.DmChars) + n._stEndFor.AsPrettyText;
            if ( n._stlabelname  != null )
            {
                Result = Result + DelphiSystem.CharToString(lzbasetype.DmChars) + n._stlabelname.AsPrettyText;
            }

            // The semicolon is appended directly, with no separator.
            if ( oSql._semicolon  != null )
            {
                Result += oSql._semicolon.AsPrettyText;
            }

            oSql.InPrettyPrint = false;
            return Result;
        }

    }
}

namespace gudusoft.gsqlparser
{
    /// <summary>
    /// Statement object for DB2 GOTO label. It parses through the base class, rebuilds its SQL text
    /// from the GOTO and name tokens, walks visitors over them and formats through TDb2GotoStmtPP.
    /// </summary>
    [Borland.Delphi.TUnitName("gudusoft.gsqlparser.db2sqlstatement")]
    internal class TDb2GotoStmt : TCustomDb2Stmt
    {
        /// <summary>
        /// Meta class for TDb2GotoStmt; its factory method creates statements for a given
        /// TDbVendor, with DbVGeneric declared as the default value.
        /// </summary>
        [System.CLSCompliant(false)]
        [System.Runtime.InteropServices.ComVisible(false)]
        new public class GotoStmtMeta : TCustomDb2Stmt.TCustomDb2StmtClass
        {
            public static gudusoft.gsqlparser.TDb2GotoStmt.GotoStmtMeta Instance;
            public GotoStmtMeta() : base()
            {
                FInstanceTypeHandle = typeof(gudusoft.gsqlparser.TDb2GotoStmt).TypeHandle;
                FClassParent = gudusoft.gsqlparser.TCustomDb2Stmt.TCustomDb2StmtClass.Instance;
            }

            static GotoStmtMeta()
            {
                gudusoft.gsqlparser.TDb2GotoStmt.GotoStmtMeta.Instance = new gudusoft.gsqlparser.TDb2GotoStmt.GotoStmtMeta();
                RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.TDb2GotoStmt).TypeHandle);
            }

            public override object __n44d8890f883820620ec58307([System.Runtime.InteropServices.DefaultParameterValue(TDbVendor.DbVGeneric)] gudusoft.gsqlparser.TDbVendor pDbVendor)
            {
                object a = new gudusoft.gsqlparser.TDb2GotoStmt(pDbVendor);
                return a;
            }
        }

        // goto 
        protected internal override void BuildSql()
        {
            // Rebuilds FSqlDesc as GOTO, one DmChars character, the label name and an optional
            // semicolon, using AsText rather than pretty text. Root must be a _TDb2GotoStmt with
            // both tokens set.
            _TDb2GotoStmt n = (_TDb2GotoStmt)(Root) as _TDb2GotoStmt;
            FSqlDesc = n._stGoto.AsText;
            FSqlDesc = FSqlDesc + DelphiSystem.CharToString(lzbasetype.DmChars) + n._stName.AsText;
            if ( _semicolon  != null )
            {
                FSqlDesc += _semicolon.AsText;
            }

            return ;
        }

        // BuildSql
        protected internal override void clear()
        {
            // Only the base state is cleared, since GOTO holds no statement lists of its own.
            base.clear();
            return ;
        }

        protected internal override void CreatePP()
        {
            // The printer is created on first request and then reused while fPP is set.
            if ( fPP == null )
            {
                fPP = new TDb2GotoStmtPP(this);
            }

            return ;
        }

        // CreatePP
        public TDb2GotoStmt([System.Runtime.InteropServices.DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor) : base(pDbVendor)
        {
            SqlStatementType = TSqlStatementType.sstDb2GotoStmt;
        }
        // TDb2GotoStmt
        public override void Dispose()
        {
            if ( ! Disposed_ )
            {
                base.Dispose();
                Disposed_ = true;
            }

            return ;
        }

        public override int DoParseStatement(TCustomSqlStatement pSql)
        {
            // The base parse result is not used: IsParsed is set and 0 is returned whatever the
            // base call produced.
            base.DoParseStatement(pSql);
            IsParsed = true;
            int Result = 0;
            return Result;
        }

        // DoParseStatement
        public override void Iterate(TLzVisitorAbs pVisitor)
        {
            // Nothing is visited when ContinueVisiting is false. Otherwise Depth is raised for the
            // walk and restored in the finally block even when an error escapes, and PreExecute
            // and PostExecute bracket the GOTO token, the name and an optional semicolon.
            if ( pVisitor.ContinueVisiting )
            {
                pVisitor.Depth = pVisitor.Depth + 1;
                try
                {
                    try
                    {
                        _TDb2GotoStmt n = (_TDb2GotoStmt)(fcRoot) as _TDb2GotoStmt;
                        pVisitor.PreExecute(this);
                        n._stGoto.Iterate(pVisitor);
                        n._stName.Iterate(pVisitor);
                        if ( _semicolon  != null )
                        {
                            _semicolon.Iterate(pVisitor);
                        }

                        pVisitor.PostExecute(this);
                    }
                    catch ( System.Exception gprintf_exception_tmp ) 
                    {
                        // A failure in the walk is rethrown as a new exception whose message is
                        // this class's name plus " Iterate", with the original as inner exception.
                        // CurrentException is set and then cleared, so it ends up null.
                        DelphiSystem.CurrentException = gprintf_exception_tmp;
                        System.Exception e = gprintf_exception_tmp;
                        DelphiSystem.CurrentException = null;
                        throw new System.Exception(TLzComponent.ClassName(DelphiSystem.GetMetaClassOf(this) as gudusoft.gsqlparser.TDb2GotoStmt.GotoStmtMeta) + " Iterate", e);
                    }
                }
                finally
                {
                    pVisitor.Depth = pVisitor.Depth - 1;
                }
            }

            return ;
        }

        static TDb2GotoStmt()
        {
            RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.db2sqlstatement).TypeHandle);
        }

        // TDb2GotoStmt
    }
}

namespace gudusoft.gsqlparser
{
    /// <summary>
    /// Parse-tree node for GOTO, holding the keyword token and the target label name token that
    /// TDb2GotoStmt and its printer read.
    /// </summary>
    [Borland.Delphi.TUnitName("gudusoft.gsqlparser.db2sqlstatement")]
    internal class _TDb2GotoStmt : _TDb2CustomStmt
    {
        public TSourceToken _stGoto;

        public TSourceToken _stName;

        [System.CLSCompliant(false)]
        [System.Runtime.InteropServices.ComVisible(false)]
        new public class GotoStmtNodeMeta : _TDb2CustomStmt._TDb2CustomStmtClass
        {
            public static gudusoft.gsqlparser._TDb2GotoStmt.GotoStmtNodeMeta Instance;
            public GotoStmtNodeMeta() : base()
            {
                FInstanceTypeHandle = typeof(gudusoft.gsqlparser._TDb2GotoStmt).TypeHandle;
                FClassParent = gudusoft.gsqlparser._TDb2CustomStmt._TDb2CustomStmtClass.Instance;
            }

            static GotoStmtNodeMeta()
            {
                gudusoft.gsqlparser._TDb2GotoStmt.GotoStmtNodeMeta.Instance = new gudusoft.gsqlparser._TDb2GotoStmt.GotoStmtNodeMeta();
                RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser._TDb2GotoStmt).TypeHandle);
            }

            public override object __n44d8890f883820620ec58307(gudusoft.gsqlparser.TLzComponent AOwner)
            {
                object a = new gudusoft.gsqlparser._TDb2GotoStmt(AOwner);
                return a;
            }
        }

        // goto 
        public _TDb2GotoStmt(TLzComponent AOwner) : base(AOwner )
        {
            // Tags the node as T_Db2GotoStmt so the parse result can be identified by Nodetype.
            Nodetype = TNodeTag.T_Db2GotoStmt;
        }

        public override void Dispose()
        {
            if ( ! Disposed_ )
            {
                base.Dispose();
                Disposed_ = true;
            }
        }

        static _TDb2GotoStmt()
        {
            RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.db2sqlstatement).TypeHandle);
        }
    }
}

namespace gudusoft.gsqlparser
{
    /// <summary>
    /// Pretty printer for TDb2GotoStmt. Like the FOR printer, it checks the owner, parses on demand
    /// and then joins the tokens.
    /// </summary>
    [Borland.Delphi.TUnitName("gudusoft.gsqlparser.db2concretepp")]
    internal class TDb2GotoStmtPP : TCustomPP
    {
        [System.CLSCompliant(false)]
        [System.Runtime.InteropServices.ComVisible(false)]
        new public class GotoStmtPPMeta : TCustomPP.CustomPPMeta
        {
            public static gudusoft.gsqlparser.TDb2GotoStmtPP.GotoStmtPPMeta Instance;
            public GotoStmtPPMeta() : base()
            {
                FInstanceTypeHandle = typeof(gudusoft.gsqlparser.TDb2GotoStmtPP).TypeHandle;
                FClassParent = gudusoft.gsqlparser.TCustomPP.CustomPPMeta.CustomPPClass;
            }

            static GotoStmtPPMeta()
            {
                gudusoft.gsqlparser.TDb2GotoStmtPP.GotoStmtPPMeta.Instance = new gudusoft.gsqlparser.TDb2GotoStmtPP.GotoStmtPPMeta();
                RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.TDb2GotoStmtPP).TypeHandle);
            }

            public override object __n44d8890f883820620ec58307(gudusoft.gsqlparser.TLzComponent AOwner)
            {
                object a = new gudusoft.gsqlparser.TDb2GotoStmtPP(AOwner);
                return a;
            }
        }

        // GotoStmt
        public TDb2GotoStmtPP(TLzComponent AOwner) : base(AOwner)
        {
        }

        static TDb2GotoStmtPP()
        {
            RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.db2concretepp).TypeHandle);
        }

        /// <summary>
        /// Produces GOTO name on one line, followed by the semicolon if present. A wrong owner type
        /// yields an error message string, and a statement that still fails to parse yields an
        /// empty string.
        /// </summary>
        protected internal override string GetAsPrettyText()
        {
            string Result;
            if ( ! (Owner is TDb2GotoStmt) )
            {
                Result = "Owner class should be TDb2GotoStmt, error classtype:" + TLzComponent.ClassName(DelphiSystem.GetMetaClassOf(Owner) as TLzComponent.vg);
                return Result;
            }

            TDb2GotoStmt oSql = (TDb2GotoStmt)(Owner);
            if ( ! oSql.IsParsed )
            {
                oSql.ParseStatement(null, false);
            }

            if ( ! oSql.IsParsed )
            {
                Result = "";
                return Result;
            }

            // InPrettyPrint is set while AsPrettyText is read from the tokens and cleared before
            // returning.
            oSql.InPrettyPrint = true;
            Result = "";
            _TDb2GotoStmt n = (_TDb2GotoStmt)(oSql.Root) as _TDb2GotoStmt;
            oSql.InPrettyPrint = true;
            Result = n._stGoto.AsPrettyText;
            Result = Result + DelphiSystem.CharToString(lzbasetype.DmChars) + n._stName.AsPrettyText;
            if ( oSql._semicolon  != null )
            {
                Result += oSql._semicolon.AsPrettyText;
            }

            oSql.InPrettyPrint = false;
            return Result;
        }

    }
}

namespace gudusoft.gsqlparser
{
    /// <summary>
    /// Statement object for DB2 IF ... THEN ... [ELSEIF ...] [ELSE ...] END IF. Parsing turns the
    /// THEN and ELSE node lists into the owned lists FThenSqlStatements and FElseSqlStatements, and
    /// each ELSEIF into its own SqlStatements. BuildSql, Iterate and the p3_ layout steps then read
    /// those lists together with the node's tokens.
    /// </summary>
    [Borland.Delphi.TUnitName("gudusoft.gsqlparser.db2sqlstatement")]
    internal class TDb2IfStmt : TCustomDb2Stmt
    {
        /// <summary>
        /// Parsed THEN statements, created in the constructor, emptied by clear, and cleared and
        /// freed in Dispose.
        /// </summary>
        internal TLzStatementList FThenSqlStatements;

        /// <summary>
        /// Parsed ELSE statements; this list stays empty when the statement has no ELSE node.
        /// </summary>
        internal TLzStatementList FElseSqlStatements;

        /// <summary>
        /// Meta class for TDb2IfStmt; its factory method creates statements for a given TDbVendor,
        /// with DbVGeneric declared as the default value.
        /// </summary>
        [System.CLSCompliant(false)]
        [System.Runtime.InteropServices.ComVisible(false)]
        new public class IfStmtMeta : TCustomDb2Stmt.TCustomDb2StmtClass
        {
            public static gudusoft.gsqlparser.TDb2IfStmt.IfStmtMeta Instance;
            public IfStmtMeta() : base()
            {
                FInstanceTypeHandle = typeof(gudusoft.gsqlparser.TDb2IfStmt).TypeHandle;
                FClassParent = gudusoft.gsqlparser.TCustomDb2Stmt.TCustomDb2StmtClass.Instance;
            }

            static IfStmtMeta()
            {
                gudusoft.gsqlparser.TDb2IfStmt.IfStmtMeta.Instance = new gudusoft.gsqlparser.TDb2IfStmt.IfStmtMeta();
                RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.TDb2IfStmt).TypeHandle);
            }

            public override object __n44d8890f883820620ec58307([System.Runtime.InteropServices.DefaultParameterValue(TDbVendor.DbVGeneric)] gudusoft.gsqlparser.TDbVendor pDbVendor)
            {
                object a = new gudusoft.gsqlparser.TDb2IfStmt(pDbVendor);
                return a;
            }
        }

        // if then else stmt 
        protected internal override void BuildSql()
        {
            // Rebuilds FSqlDesc from AsText. IF, the condition and THEN go on one line, joined by
            // DmChars, and the THEN statements follow on new lines, indented by IndentLen. The
            // ELSEIF clauses, the ELSE part and END IF with an optional semicolon come last.
            _TDb2IfStmt n = (_TDb2IfStmt)(Root) as _TDb2IfStmt;
            FSqlDesc = n._stIf.AsText;
            FSqlDesc = FSqlDesc + DelphiSystem.CharToString(lzbasetype.DmChars) + n._ndSearchCondition.AsText;
            FSqlDesc = FSqlDesc + DelphiSystem.CharToString(lzbasetype.DmChars) + n._stThen.AsText;
            string s = "";
            // Loop over the THEN statements: with 2 statements stop__ becomes 2 and i takes 0 and
            // 1, and a line break follows each statement except the last.
            int i = Convert.ToInt32(0);
            int stop__ = Convert.ToInt32(ThenSqlStatements.Count() - 1);
            if (stop__ >= i)
            {
                stop__++;
                do
                {
                    s = s + ThenSqlStatements[i].AsText;
                    if ( i != ThenSqlStatements.Count() - 1 )
                    {
                        s = lzbasetype.PPAddLinebreak(s);
                    }

                    i++;
                } while (i != stop__);
            }

            FSqlDesc = lzbasetype.PPAddLinebreak(FSqlDesc) + DelphiSystem.StringOfChar(lzbasetype.DmChars, lzbasetype.gFmtOpt.IndentLen) + lzbasetype.AdjustPos(s, lzbasetype.gFmtOpt.IndentLen);
            // ELSEIF clauses are joined one per line, each through its own AsText, and added on a
            // new line without extra indent.
            if ( n._lstIfElseStmt  != null )
            {
                s = "";
                int j = Convert.ToInt32(0);
                int stop_ = Convert.ToInt32(n._lstIfElseStmt.Count() - 1);
                if (stop_ >= j)
                {
                    stop_++;
                    do
                    {
                        s = s + (n._lstIfElseStmt[j] as _TDb2ElseIf).AsText;
                        if ( j != n._lstIfElseStmt.Count() - 1 )
                        {
                            s = lzbasetype.PPAddLinebreak(s);
                        }

                        j++;
                    } while (j != stop_);
                }

                FSqlDesc = lzbasetype.PPAddLinebreak(FSqlDesc) + s;
            }

            // The ELSE dummy node's token1 is the ELSE keyword, and the ELSE statements follow it
            // on the next line, indented by IndentLen. This block is written whenever _ndElseStmt
            // exists, even if ElseSqlStatements is empty.
            if ( n._ndElseStmt  != null )
            {
                string sElse = (n._ndElseStmt as TLz_DummyNode).token1.AsText;
                s = "";
                int k = Convert.ToInt32(0);
                int stop = Convert.ToInt32(ElseSqlStatements.Count() - 1);
                if (stop >= k)
                {
                    stop++;
                    do
                    {
                        s = s + ElseSqlStatements[k].AsText;
                        if ( k != ElseSqlStatements.Count() - 1 )
                        {
                            s = lzbasetype.PPAddLinebreak(s);
                        }

                        k++;
                    } while (k != stop);
                }

                s = lzbasetype.PPAddLinebreak(sElse) + DelphiSystem.StringOfChar(lzbasetype.DmChars, lzbasetype.gFmtOpt.IndentLen) + lzbasetype.AdjustPos(s, lzbasetype.gFmtOpt.IndentLen);
                FSqlDesc = lzbasetype.PPAddLinebreak(FSqlDesc) + s;
            }

            // END goes on a new line, then IF's closing token after one DmChars character, then
            // the semicolon if present.
            FSqlDesc = lzbasetype.PPAddLinebreak(FSqlDesc) + n._stEnd.AsText;
            FSqlDesc = FSqlDesc + DelphiSystem.CharToString(lzbasetype.DmChars) + n._stEndIf.AsText;
            if ( _semicolon  != null )
            {
                FSqlDesc += _semicolon.AsText;
            }

            return ;
        }

        // BuildSql
        protected internal override void clear()
        {
            // Both branch lists are emptied after the base clear, so they hold nothing from an
            // earlier parse.
            base.clear();
            FThenSqlStatements.Clear();
            FElseSqlStatements.Clear();
            return ;
        }

        protected internal override void CreatePP()
        {
            // The IF printer is created on first request and then reused while fPP is set.
            if ( fPP == null )
            {
                fPP = new TDb2IfStmtPP(this);
            }

            return ;
        }

        protected internal override void p3_subnode()
        {
            // First layout pass over the children via ppv3. The condition is laid out with the IF
            // token passed in, and THEN statements get true and an IndentLen indent. ELSEIF
            // clauses and ELSE statements get indent 0.
            _TDb2IfStmt n = (_TDb2IfStmt)(Root) as _TDb2IfStmt;
            n._ndSearchCondition.ppv3(this, false, 0, 0, n._stIf, TLzOwnerLocation.elUnknown);
            int i = 0;
            int stop__ = Convert.ToInt32(ThenSqlStatements.Count() - 1);
            if (stop__ >= i)
            {
                stop__++;
                do
                {
                    ThenSqlStatements[i].ppv3(this, true, lzbasetype.gFmtOpt.IndentLen, 0, null, TLzOwnerLocation.elUnknown);
                    i++;
                } while (i != stop__);
            }

            if ( n._lstIfElseStmt  != null )
            {
                int j = 0;
                int stop_ = Convert.ToInt32(n._lstIfElseStmt.Count() - 1);
                if (stop_ >= j)
                {
                    stop_++;
                    do
                    {
                        (n._lstIfElseStmt[j] as _TDb2ElseIf).ppv3(this, true, 0, 0, null, TLzOwnerLocation.elUnknown);
                        j++;
                    } while (j != stop_);
                }
            }

            if ( n._ndElseStmt  != null )
            {
                int k = 0;
                int stop = Convert.ToInt32(ElseSqlStatements.Count() - 1);
                if (stop >= k)
                {
                    stop++;
                    do
                    {
                        ElseSqlStatements[k].ppv3(this, true, 0, 0, null, TLzOwnerLocation.elUnknown);
                        k++;
                    } while (k != stop);
                }

                // The ELSE block is indented afterwards as one range, from the first ELSE
                // statement's StartToken to the last one's EndToken, by IndentLen. Indexing [0]
                // requires at least one ELSE statement whenever _ndElseStmt is set.
                p3_adjustOffsetWithStartEndToken(ElseSqlStatements[0].StartToken, ElseSqlStatements[ElseSqlStatements.Count() - 1].EndToken, true, lzbasetype.gFmtOpt.IndentLen, 0, true);
            }

            return ;
        }

        // p3_subnode
        protected internal override void p3_linebreak()
        {
            // Sets pp_linebreakbefore to 1 on the ELSE keyword, when there is one, and always on
            // END, marking both for a break before them in the pretty layout.
            _TDb2IfStmt n = (_TDb2IfStmt)(Root) as _TDb2IfStmt;
            if ( n._ndElseStmt  != null )
            {
                (n._ndElseStmt as TLz_DummyNode).token1.pp_linebreakbefore = 1;
            }

            n._stEnd.pp_linebreakbefore = 1;
            return ;
        }

        // p3_linebreak
        [Browsable(false)]
        public TLzStatementList ThenSqlStatements
        {
            get
            {
                TLzStatementList Result = FThenSqlStatements;
                return Result;
            }

            // The setter stores the list as given and does not free the list it replaces; Dispose
            // clears and frees whichever list is held at that time.
            set
            {
                FThenSqlStatements = value;
                return ;
            }

        }

        // ThenSqlStatements
        [Browsable(false)]
        public TLzStatementList ElseSqlStatements
        {
            get
            {
                TLzStatementList Result = FElseSqlStatements;
                return Result;
            }

            set
            {
                FElseSqlStatements = value;
                return ;
            }

        }

        // ElseSqlStatements
        public TDb2IfStmt([System.Runtime.InteropServices.DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor) : base(pDbVendor)
        {
            // Both branch lists are created here with the flag true and stay with the statement
            // until Dispose.
            SqlStatementType = TSqlStatementType.sstDb2IfStmt;
            FThenSqlStatements = new TLzStatementList(true);
            FElseSqlStatements = new TLzStatementList(true);
        }
        // Create
        public override void Dispose()
        {
            // The branch lists are cleared and freed before the base is disposed, and the
            // Disposed_ flag makes repeat calls do nothing.
            if ( ! Disposed_ )
            {
                FThenSqlStatements.Clear();
                FElseSqlStatements.Clear();
                FThenSqlStatements.Free();
                FElseSqlStatements.Free();
                base.Dispose();
                Disposed_ = true;
            }

            return ;
        }

        public override int DoParseStatement(TCustomSqlStatement pSql)
        {
            // The base parse runs first and sets fcRoot. Only an IF node is processed further;
            // otherwise the base result is returned and IsParsed is not set here.
            int Result = base.DoParseStatement(pSql);
            if ( fcRoot != null && fcRoot.Nodetype == TNodeTag.T_Db2IfStmt )
            {
                try
                {
                    _TDb2IfStmt n = (_TDb2IfStmt)(fcRoot) as _TDb2IfStmt;
                    // IsParsed and a result of 0 are set before the parts are parsed, so they stay
                    // set if a later step throws into the catch below.
                    IsParsed = true;
                    Result = 0;
                    (n._ndSearchCondition as TLzCustomExpression).doParse(this, TLzOwnerLocation.eldb2unknown, true, null);
                    // After the condition is parsed as an expression of this statement, each raw
                    // THEN node is turned by ParseNodeToStmt into a statement in
                    // FThenSqlStatements. _lstThenStmt must be non-null here.
                    int i = Convert.ToInt32(0);
                    int stop__ = Convert.ToInt32(n._lstThenStmt.Count() - 1);
                    if (stop__ >= i)
                    {
                        stop__++;
                        do
                        {
                            ParseNodeToStmt(n._lstThenStmt[i] as TLz_Node, FThenSqlStatements);
                            i++;
                        } while (i != stop__);
                    }

                    // Each ELSEIF clause's own statement nodes in _lstStmt go into that clause's
                    // SqlStatements, not into this statement's lists.
                    if ( n._lstIfElseStmt  != null )
                    {
                        int j = Convert.ToInt32(0);
                        int stop_ = Convert.ToInt32(n._lstIfElseStmt.Count() - 1);
                        if (stop_ >= j)
                        {
                            stop_++;
                            do
                            {
                                _TDb2ElseIf ei = (_TDb2ElseIf)(n._lstIfElseStmt[j]);
                                int k = Convert.ToInt32(0);
                                int stop = Convert.ToInt32(ei._lstStmt.Count() - 1);
                                if (stop >= k)
                                {
                                    stop++;
                                    do
                                    {
                                        ParseNodeToStmt(ei._lstStmt[k] as TLz_Node, ei.SqlStatements);
                                        k++;
                                    } while (k != stop);
                                }

                                j++;
                            } while (j != stop_);
                        }
                    }

                    // The ELSE dummy node's list1 holds the ELSE statement nodes, which are parsed
                    // into FElseSqlStatements.
                    if ( n._ndElseStmt  != null )
                    {
                        int l = Convert.ToInt32(0);
                        int stop__1 = Convert.ToInt32((n._ndElseStmt as TLz_DummyNode).list1.Count() - 1);
                        if (stop__1 >= l)
                        {
                            stop__1++;
                            do
                            {
                                ParseNodeToStmt((n._ndElseStmt as TLz_DummyNode).list1[l] as TLz_Node, FElseSqlStatements);
                                l++;
                            } while (l != stop__1);
                        }
                    }
                }
                catch ( System.Exception gprintf_exception_tmp ) 
                {
                    // An exception from parsing the parts is caught and not rethrown.
                    // CurrentException is set and cleared, and the method still returns 0 with
                    // IsParsed true, keeping whatever statements were added before the failure.
                    System.Exception e = gprintf_exception_tmp;
                    DelphiSystem.CurrentException = e;
                    DelphiSystem.CurrentException = null;
                }

            }

            return Result;
        }

        // DoParseStatement
        public override void Iterate(TLzVisitorAbs pVisitor)
        {
            // Visitor walk in source order: IF, condition, THEN, the THEN statements, each ELSEIF,
            // the ELSE keyword and statements, END, END IF and the semicolon, bracketed by
            // PreExecute and PostExecute. Depth is raised for the walk and restored in finally;
            // nothing runs when ContinueVisiting is false.
            if ( pVisitor.ContinueVisiting )
            {
                pVisitor.Depth = pVisitor.Depth + 1;
                try
                {
                    try
                    {
                        _TDb2IfStmt n = (_TDb2IfStmt)(fcRoot) as _TDb2IfStmt;
                        pVisitor.PreExecute(this);
                        n._stIf.Iterate(pVisitor);
                        n._ndSearchCondition.Iterate(pVisitor);
                        n._stThen.Iterate(pVisitor);
                        int i = Convert.ToInt32(0);
                        int stop__ = Convert.ToInt32(ThenSqlStatements.Count() - 1);
                        if (stop__ >= i)
                        {
                            stop__++;
                            do
                            {
                                ThenSqlStatements[i].Iterate(pVisitor);
                                i++;
                            } while (i != stop__);
                        }

                        if ( n._lstIfElseStmt  != null )
                        {
                            int j = Convert.ToInt32(0);
                            int stop_ = Convert.ToInt32(n._lstIfElseStmt.Count() - 1);
                            if (stop_ >= j)
                            {
                                stop_++;
                                do
                                {
                                    (n._lstIfElseStmt[j] as _TDb2ElseIf).Iterate(pVisitor);
                                    j++;
                                } while (j != stop_);
                            }
                        }

                        if ( n._ndElseStmt  != null )
                        {
                            (n._ndElseStmt as TLz_DummyNode).token1.Iterate(pVisitor);
                            int k = Convert.ToInt32(0);
                            int stop = Convert.ToInt32(ElseSqlStatements.Count() - 1);
                            if (stop >= k)
                            {
                                stop++;
                                do
                                {
                                    ElseSqlStatements[k].Iterate(pVisitor);
                                    k++;
                                } while (k != stop);
                            }
                        }

                        n._stEnd.Iterate(pVisitor);
                        n._stEndIf.Iterate(pVisitor);
                        if ( _semicolon  != null )
                        {
                            _semicolon.Iterate(pVisitor);
                        }

                        pVisitor.PostExecute(this);
                    }
                    catch ( System.Exception gprintf_exception_tmp ) 
                    {
                        // A failure is rethrown with this class's name plus " Iterate" as the
                        // message and the original as inner exception, leaving CurrentException
                        // null.
                        DelphiSystem.CurrentException = gprintf_exception_tmp;
                        System.Exception e = gprintf_exception_tmp;
                        DelphiSystem.CurrentException = null;
                        throw new System.Exception(TLzComponent.ClassName(DelphiSystem.GetMetaClassOf(this) as TDb2IfStmt.IfStmtMeta) + " Iterate", e);
                    }
                }
                finally
                {
                    pVisitor.Depth = pVisitor.Depth - 1;
                }
            }

            return ;
        }

        static TDb2IfStmt()
        {
            RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.db2sqlstatement).TypeHandle);
        }
    }
    // TDb2IfStmt
}

namespace gudusoft.gsqlparser
{
    /// <summary>
    /// Parse-tree node for IF. It holds the keyword tokens, the condition node, the raw THEN
    /// statement nodes and the _TDb2ElseIf clause nodes. It also holds an ELSE node read as a
    /// TLz_DummyNode, whose token1 is the ELSE keyword and whose list1 holds the ELSE statement
    /// nodes.
    /// </summary>
    [Borland.Delphi.TUnitName("gudusoft.gsqlparser.db2sqlstatement")]
    internal class _TDb2IfStmt : _TDb2CustomStmt
    {
        public TSourceToken _stIf;

        public TSourceToken _stThen;

        public TSourceToken _stEnd;

        public TSourceToken _stEndIf;

        public TLz_Node _ndSearchCondition;

        public TLz_Node _ndElseStmt;

        public TLz_List _lstThenStmt;

        public TLz_List _lstIfElseStmt;

        [System.CLSCompliant(false)]
        [System.Runtime.InteropServices.ComVisible(false)]
        new public class IfStmtNodeMeta : _TDb2CustomStmt._TDb2CustomStmtClass
        {
            public static gudusoft.gsqlparser._TDb2IfStmt.IfStmtNodeMeta Instance;
            public IfStmtNodeMeta() : base()
            {
                FInstanceTypeHandle = typeof(gudusoft.gsqlparser._TDb2IfStmt).TypeHandle;
                FClassParent = gudusoft.gsqlparser._TDb2CustomStmt._TDb2CustomStmtClass.Instance;
            }

            static IfStmtNodeMeta()
            {
                gudusoft.gsqlparser._TDb2IfStmt.IfStmtNodeMeta.Instance = new gudusoft.gsqlparser._TDb2IfStmt.IfStmtNodeMeta();
                RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser._TDb2IfStmt).TypeHandle);
            }

            public override object __n44d8890f883820620ec58307(gudusoft.gsqlparser.TLzComponent AOwner)
            {
                object a = new gudusoft.gsqlparser._TDb2IfStmt(AOwner);
                return a;
            }
        }

        // if then else stmt
        public _TDb2IfStmt(TLzComponent AOwner) : base(AOwner )
        {
            // Tags the node as T_Db2IfStmt; TDb2IfStmt.DoParseStatement goes on only when fcRoot
            // carries this tag.
            Nodetype = TNodeTag.T_Db2IfStmt;
        }

        public override void Dispose()
        {
            if ( ! Disposed_ )
            {
                base.Dispose();
                Disposed_ = true;
            }
        }

        static _TDb2IfStmt()
        {
            RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.db2sqlstatement).TypeHandle);
        }
    }
    // _TDb2IfStmt
}
