/*
 * Represents a DB2 CREATE FUNCTION statement on top of the parse node _TDb2CreateFunction. It
 * renders the statement back to text, sets layout hints for the pretty printer and walks the
 * statement for visitors. DoParseStatement has to run first: it turns the node's SQL body into a
 * separate statement kept in FunctionBody and takes the terminating token into _semicolon.
 * BuildSql, p3_subnode, Iterate and TDb2CreateFunctionPP then read those two fields along with the
 * node's tokens. FunctionBody is owned here and is freed by clear or Dispose.
 */
using System;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Delphi.Units;
using gudusoft.gsqlparser.Units;

namespace gudusoft.gsqlparser
{
    [TUnitName("gudusoft.gsqlparser.db2sqlstatement")]
    internal class TDb2CreateFunction : TCustomDb2Stmt
    {
        /// <summary>
        /// Class-reference object for TDb2CreateFunction; its single Instance is built by the
        /// static constructor, and it names the TCustomDb2Stmt metaclass as its parent.
        /// </summary>
        [CLSCompliant(false)]
        [ComVisible(false)]
        public class MetaClass : TCustomDb2Stmt.TCustomDb2StmtClass
        {
            public static TDb2CreateFunction.MetaClass Instance;
            public MetaClass()
            {
                this.FInstanceTypeHandle = typeof(TDb2CreateFunction).TypeHandle;
                this.FClassParent = TCustomDb2Stmt.TCustomDb2StmtClass.Instance;
            }
            static MetaClass()
            {
                TDb2CreateFunction.MetaClass.Instance = new TDb2CreateFunction.MetaClass();
                // Runs the outer class's static constructor, so creating this metaclass also
                // triggers the static setup of db2sqlstatement through it.
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TDb2CreateFunction).TypeHandle);
            }
            /// <summary>
            /// Creates a new TDb2CreateFunction for the given vendor, DbVGeneric when omitted, and
            /// returns it as object.
            /// </summary>
            public override object __n44d8890f883820620ec58307([DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor)
            {
                object result = new TDb2CreateFunction(pDbVendor);
                return result;
            }
        }
        /// <summary>
        /// Statement built from the node's SQL function body by DoParseStatement, or null when
        /// there is no such body; clear and Dispose free it, so nothing else should free it.
        /// </summary>
        public TCustomSqlStatement FunctionBody;
        /// <summary>
        /// Rebuilds FSqlDesc from the parse node in clause order. CREATE, FUNCTION, the name and
        /// the left parenthesis are joined by one DmChars character each; the parameter list, right
        /// parenthesis, returns clause, options, body and terminator follow. Each block that starts
        /// a new line comes after PPAddLinebreak, is prefixed with IndentLen DmChars characters and
        /// is passed through AdjustPos with that same indent.
        /// </summary>
        protected internal override void BuildSql()
        {
            _TDb2CreateFunction root = this.@Root as _TDb2CreateFunction;
            this.FSqlDesc = root.@_stCreate.@AsText;
            this.FSqlDesc = this.FSqlDesc + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + root.@_stFunction.@AsText;
            this.FSqlDesc = this.FSqlDesc + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + root.@_ndFunctionName.AsText;
            this.FSqlDesc = this.FSqlDesc + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + root.@_stLparen.@AsText;
            // A null list writes no parameter block, but the right parenthesis still follows the
            // left one.
            if (root.@_lstParameters != null)
            {
                string paramsText = "";
                int first = 0;
                // The bounds mirror an inclusive for loop: last is the final index, raised by one
                // so the do-while stops after it. With an empty list last is -1, so the body is
                // skipped; with three parameters last becomes 3 and i takes 0, 1 and 2.
                int last = root.@_lstParameters.Count() - 1;
                int i = first;
                if (last >= i)
                {
                    last++;
                    do
                    {
                        // Every parameter but the last is followed by the token before the next
                        // parameter and a line break, so parameters a and b give a, that separator
                        // token, a break, then b.
                        paramsText += (root.@_lstParameters[i] as TLz_Db2FuncParam).AsText;
                        if (i != root.@_lstParameters.Count() - 1)
                        {
                            paramsText += (root.@_lstParameters[i + 1] as TLz_Db2FuncParam).@TokenBefore.AsText;
                            paramsText = lzbasetype.PPAddLinebreak(paramsText);
                        }
                        i++;
                    }
                    while (i != last);
                }
                this.FSqlDesc = lzbasetype.PPAddLinebreak(this.FSqlDesc) + Borland.Delphi.Units.System.StringOfChar(lzbasetype.DmChars, lzbasetype.gFmtOpt.@IndentLen) + lzbasetype.AdjustPos(paramsText, lzbasetype.gFmtOpt.@IndentLen);
            }
            this.FSqlDesc = this.FSqlDesc + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + root.@_stRparen.@AsText;
            // The returns clause always gets its own indented line after the right parenthesis.
            this.FSqlDesc = lzbasetype.PPAddLinebreak(this.FSqlDesc) + Borland.Delphi.Units.System.StringOfChar(lzbasetype.DmChars, lzbasetype.gFmtOpt.@IndentLen) + lzbasetype.AdjustPos(root.@_ndFunctionReturns.@AsText, lzbasetype.gFmtOpt.@IndentLen);
            // Options are joined by line breaks only, with no separator token, and the block is
            // added only when the joined text is non-empty.
            string optionsText = "";
            int firstOption = 0;
            int lastOption = root.@_lstCreateFunctionOptions.Count() - 1;
            int j = firstOption;
            if (lastOption >= j)
            {
                lastOption++;
                do
                {
                    optionsText += (root.@_lstCreateFunctionOptions[j] as _TDb2CreateProcedureOptionItem).@AsText;
                    if (j != root.@_lstCreateFunctionOptions.Count() - 1)
                    {
                        optionsText = lzbasetype.PPAddLinebreak(optionsText);
                    }
                    j++;
                }
                while (j != lastOption);
            }
            if ((optionsText?.Length ?? 0) > 0)
            {
                this.FSqlDesc = lzbasetype.PPAddLinebreak(this.FSqlDesc) + Borland.Delphi.Units.System.StringOfChar(lzbasetype.DmChars, lzbasetype.gFmtOpt.@IndentLen) + lzbasetype.AdjustPos(optionsText, lzbasetype.gFmtOpt.@IndentLen);
            }
            // The body is rendered from its own statement's AsText as one indented block.
            if (this.@FunctionBody != null)
            {
                this.FSqlDesc = lzbasetype.PPAddLinebreak(this.FSqlDesc) + Borland.Delphi.Units.System.StringOfChar(lzbasetype.DmChars, lzbasetype.gFmtOpt.@IndentLen) + lzbasetype.AdjustPos(this.@FunctionBody.@AsText, lzbasetype.gFmtOpt.@IndentLen);
            }
            if (this.@_semicolon != null)
            {
                // The terminator is appended directly, with no DmChars before it.
                this.FSqlDesc += this.@_semicolon.@AsText;
            }
        }
        /// <summary>
        /// After the base reset, frees the owned FunctionBody and sets it to null so a later
        /// Dispose does not free it a second time.
        /// </summary>
        protected internal override void clear()
        {
            base.clear();
            if (this.@FunctionBody != null)
            {
                this.@FunctionBody.Free();
                this.@FunctionBody = null;
            }
        }
        /// <summary>
        /// Creates the pretty printer on the first call only; later calls keep the existing one.
        /// </summary>
        protected internal override void CreatePP()
        {
            if (this.@fPP == null)
            {
                this.@fPP = new TDb2CreateFunctionPP(this);
            }
        }
        /// <summary>
        /// Formats the child nodes for the pretty printer. Each parameter gets an offset from
        /// offsetduetolfcomma for the configured parameter and comma style. The span from the first
        /// parameter's start token to the last one's end token is then adjusted as a block. The
        /// returns clause, each option and the body follow, all with the IndentLen indent.
        /// </summary>
        protected internal override void p3_subnode()
        {
            _TDb2CreateFunction root = this.@Root as _TDb2CreateFunction;
            if (root.@_lstParameters != null)
            {
                int first = 0;
                int last = root.@_lstParameters.Count() - 1;
                int i = first;
                if (last >= i)
                {
                    last++;
                    do
                    {
                        (root.@_lstParameters[i] as TLz_Db2FuncParam).ppv3(this, false, 0, this.offsetduetolfcomma(lzbasetype.gFmtOpt.@Parameters_Style, lzbasetype.gFmtOpt.@Parameters_Comma), null, TLzOwnerLocation.elUnknown);
                        i++;
                    }
                    while (i != last);
                }
                this.p3_adjustOffsetWithStartEndToken((root.@_lstParameters[0] as TLz_Db2FuncParam).@StartToken, (root.@_lstParameters[root.@_lstParameters.Count() - 1] as TLz_Db2FuncParam).@EndToken, lzbasetype.gFmtOpt.@BEStyle_Function_FirstParamInNewline, lzbasetype.gFmtOpt.@IndentLen, this.p3_TokenOffset((root.@_lstParameters[0] as TLz_Db2FuncParam).@StartToken, true), true);
            }
            root.@_ndFunctionReturns.ppv3(this, true, lzbasetype.gFmtOpt.@IndentLen, 0, null, TLzOwnerLocation.elUnknown);
            int firstOption = 0;
            int lastOption = root.@_lstCreateFunctionOptions.Count() - 1;
            int j = firstOption;
            if (lastOption >= j)
            {
                lastOption++;
                do
                {
                    (root.@_lstCreateFunctionOptions[j] as _TDb2CreateProcedureOptionItem).ppv3(this, true, lzbasetype.gFmtOpt.@IndentLen, 0, null, TLzOwnerLocation.elUnknown);
                    j++;
                }
                while (j != lastOption);
            }
            if (this.@FunctionBody != null)
            {
                this.@FunctionBody.ppv3(this, true, lzbasetype.gFmtOpt.@IndentLen, 0, null, TLzOwnerLocation.elUnknown);
            }
        }
        /// <summary>
        /// Sets spacing and line-break hints on the parenthesis and separator tokens according to
        /// gFmtOpt.
        /// </summary>
        protected internal override void p3_linebreak()
        {
            // The left parenthesis gets a line break and a space-before hint of leftBEIndentSize
            // only when this option is on; otherwise those two hints are left as they are.
            if (lzbasetype.gFmtOpt.@BEStyle_Function_leftBEOnNewline)
            {
                (this.@Root as _TDb2CreateFunction).@_stLparen.@pp_linebreakbefore = 1;
                (this.@Root as _TDb2CreateFunction).@_stLparen.@pp_spacebefore = lzbasetype.gFmtOpt.@BEStyle_Function_leftBEIndentSize;
            }
            // The padding hint after the left parenthesis is always written: 1 when padding inside
            // function parentheses is on, 0 when it is off.
            if (lzbasetype.gFmtOpt.@WSPadding_ParenthesesInFunction)
            {
                (this.@Root as _TDb2CreateFunction).@_stLparen.@pp_spaceafter = 1;
            }
            else
            {
                (this.@Root as _TDb2CreateFunction).@_stLparen.@pp_spaceafter = 0;
            }
            if ((this.@Root as _TDb2CreateFunction).@_lstParameters != null)
            {
                int first = 0;
                int last = (this.@Root as _TDb2CreateFunction).@_lstParameters.Count() - 1;
                int i = first;
                if (last >= i)
                {
                    last++;
                    do
                    {
                        // Only the separators between parameters are formatted, so n parameters
                        // give n-1 calls to p3_formatlfcomma.
                        if (i != (this.@Root as _TDb2CreateFunction).@_lstParameters.Count() - 1)
                        {
                            this.p3_formatlfcomma(((this.@Root as _TDb2CreateFunction).@_lstParameters[i + 1] as TLz_Db2FuncParam).@TokenBefore, lzbasetype.gFmtOpt.@Parameters_Style, lzbasetype.gFmtOpt.@Parameters_Comma, 0);
                        }
                        i++;
                    }
                    while (i != last);
                }
            }
            // When the right parenthesis goes on its own line, the padding option is not applied
            // to it.
            if (lzbasetype.gFmtOpt.@BEStyle_Function_rightBEOnNewline)
            {
                (this.@Root as _TDb2CreateFunction).@_stRparen.@pp_linebreakbefore = 1;
                (this.@Root as _TDb2CreateFunction).@_stRparen.@pp_spacebefore = lzbasetype.gFmtOpt.@BEStyle_Function_rightBEIndentSize;
            }
            else
            {
                if (lzbasetype.gFmtOpt.@WSPadding_ParenthesesInFunction)
                {
                    (this.@Root as _TDb2CreateFunction).@_stRparen.@pp_spacebefore_afterprevtoken = 1;
                }
                else
                {
                    (this.@Root as _TDb2CreateFunction).@_stRparen.@pp_spacebefore_afterprevtoken = 0;
                }
            }
        }
        /// <summary>
        /// Sets the statement type and starts with no body; DoParseStatement fills FunctionBody
        /// later.
        /// </summary>
        public TDb2CreateFunction([DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor) : base(pDbVendor)
        {
            this.@SqlStatementType = TSqlStatementType.sstDb2Createfunction;
            this.@FunctionBody = null;
        }
        /// <summary>
        /// Once Disposed_ is set, repeated calls do nothing; the owned body is freed before the
        /// base class is disposed.
        /// </summary>
        public override void Dispose()
        {
            if (!this.@Disposed_)
            {
                if (this.@FunctionBody != null)
                {
                    this.@FunctionBody.Free();
                    this.@FunctionBody = null;
                }
                base.Dispose();
                this.@Disposed_ = true;
            }
        }
        /// <summary>
        /// Runs the base parse first. Only if the resulting root node is a T_Db2CreateFunction does
        /// it convert the SQL body node into a statement with ParseNodeToStmt, keep the terminating
        /// token in _semicolon, mark the statement parsed and return 0. Otherwise the result of the
        /// base parse is returned unchanged.
        /// </summary>
        public override int DoParseStatement(TCustomSqlStatement pSql)
        {
            int result = base.DoParseStatement(pSql);
            if (this.@fcRoot != null && this.@fcRoot.@Nodetype == TNodeTag.T_Db2CreateFunction)
            {
                try
                {
                    _TDb2CreateFunction root = this.@fcRoot as _TDb2CreateFunction;
                    if (root.@_ndSQLfunctionbody != null)
                    {
                        this.@FunctionBody = this.ParseNodeToStmt(root.@_ndSQLfunctionbody);
                    }
                    this.@_semicolon = root.@_stTA;
                    this.@IsParsed = true;
                    result = 0;
                }
                catch (Exception ex)
                {
                    object exceptionObject = ex;
                    Borland.Delphi.Units.System.CurrentException = exceptionObject;
                    Borland.Delphi.Units.System.CurrentException = null;
                }
            }
            return result;
        }
        /// <summary>
        /// Walks the statement for a visitor in source order: PreExecute, the leading tokens and
        /// name, each parameter with the separator before the next, the right parenthesis, returns
        /// clause, options, body and terminator, then PostExecute. Nothing is visited when
        /// ContinueVisiting is already false.
        /// </summary>
        public override void Iterate(TLzVisitorAbs pVisitor)
        {
            if (pVisitor.@ContinueVisiting)
            {
                // Depth is raised for the whole walk and lowered again in the finally block, even
                // when an exception leaves the walk.
                pVisitor.@Depth = pVisitor.@Depth + 1;
                try
                {
                    try
                    {
                        _TDb2CreateFunction root = this.@fcRoot as _TDb2CreateFunction;
                        pVisitor.PreExecute(this);
                        root.@_stCreate.Iterate(pVisitor);
                        root.@_stFunction.Iterate(pVisitor);
                        root.@_ndFunctionName.Iterate(pVisitor);
                        root.@_stLparen.Iterate(pVisitor);
                        if (root.@_lstParameters != null)
                        {
                            int first = 0;
                            int last = root.@_lstParameters.Count() - 1;
                            int i = first;
                            if (last >= i)
                            {
                                last++;
                                do
                                {
                                    (root.@_lstParameters[i] as TLz_Db2FuncParam).Iterate(pVisitor);
                                    if (i != root.@_lstParameters.Count() - 1)
                                    {
                                        (root.@_lstParameters[i + 1] as TLz_Db2FuncParam).@TokenBefore.Iterate(pVisitor);
                                    }
                                    i++;
                                }
                                while (i != last);
                            }
                        }
                        root.@_stRparen.Iterate(pVisitor);
                        root.@_ndFunctionReturns.Iterate(pVisitor);
                        int firstOption = 0;
                        int lastOption = root.@_lstCreateFunctionOptions.Count() - 1;
                        int j = firstOption;
                        if (lastOption >= j)
                        {
                            lastOption++;
                            do
                            {
                                (root.@_lstCreateFunctionOptions[j] as _TDb2CreateProcedureOptionItem).Iterate(pVisitor);
                                j++;
                            }
                            while (j != lastOption);
                        }
                        if (this.@FunctionBody != null)
                        {
                            this.@FunctionBody.Iterate(pVisitor);
                        }
                        if (this.@_semicolon != null)
                        {
                            this.@_semicolon.Iterate(pVisitor);
                        }
                        pVisitor.PostExecute(this);
                    }
                    catch (Exception ex)
                    {
                        Borland.Delphi.Units.System.CurrentException = ex;
                        Borland.Delphi.Units.System.CurrentException = null;
                        // Any exception from the walk is replaced by a new one whose message is
                        // the class name followed by " Iterate".
                        throw new Exception(TLzComponent.ClassName(Borland.Delphi.Units.System.GetMetaClassOf(this) as TDb2CreateFunction.MetaClass) + " Iterate");
                    }
                }
                finally
                {
                    pVisitor.@Depth = pVisitor.@Depth - 1;
                }
            }
        }
        /// <summary>
        /// Forces the static constructor of db2sqlstatement to run before this class is used.
        /// </summary>
        static TDb2CreateFunction()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(db2sqlstatement).TypeHandle);
        }
    }
}
