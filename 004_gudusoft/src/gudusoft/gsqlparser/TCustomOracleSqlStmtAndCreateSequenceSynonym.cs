/*
 * Defines Oracle statement classes for CREATE SEQUENCE and CREATE SYNONYM on a shared Oracle base
 * class, and each of the two reads the parse-tree node held in Root. DoParseStatement checks the
 * node tag, copies the name nodes into public fields and tags the name's last token with a
 * database object type. BuildSql (and, for sequences, GetAsPrettyText) rebuilds the statement text
 * from the node's tokens in source order. Iterate walks the same tokens with a visitor. Each class
 * nests a meta class whose static Instance points to its parent meta's Instance and whose
 * CreateInstance builds the matching statement, so statements can be made through the meta object.
 */
using System;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Delphi.Units;
using gudusoft.gsqlparser;
using gudusoft.gsqlparser.Units;

namespace gudusoft.gsqlparser
{
    /// <summary>
    /// Common base for the Oracle-specific statements below; it adds no members beyond its
    /// constructor and meta class.
    /// </summary>
    [TUnitName("gudusoft.gsqlparser.oraclesqlstatement")]
    internal class TCustomOracleSqlStmt:TCustomSqlStatement
    {
        /// <summary>
        /// Runs the oraclesqlstatement unit's class constructor before this type is used, so any
        /// unit-level setup is done before the first statement exists.
        /// </summary>
        static TCustomOracleSqlStmt()
{
 System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.oraclesqlstatement).TypeHandle);
}

        /// <summary>
        /// Takes the vendor as given; the default here is DbVGeneric, while the concrete subclasses
        /// default to DbVOracle.
        /// </summary>
        public TCustomOracleSqlStmt([DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor):
            base(pDbVendor)
        {
        }
        #region TCustomOracleSqlStmtMeta
        /// <summary>
        /// Metaclass object for TCustomOracleSqlStmt, used to create instances and to find the
        /// parent meta through FClassParent.
        /// </summary>
        [CLSCompliant(false)][System.Runtime.InteropServices.ComVisible(false)]
        public class TCustomOracleSqlStmtMeta:TCustomSqlStatement.TCustomSqlStatementMeta
        {
            /// <summary>
            /// Creates the single shared Instance first and then forces the statement class's
            /// static constructor, so both are initialized together whichever is touched first.
            /// </summary>
            static TCustomOracleSqlStmtMeta()
{
 Instance = new TCustomOracleSqlStmt.TCustomOracleSqlStmtMeta();
 System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TCustomOracleSqlStmt).TypeHandle);
}

            /// <summary>
            /// Shared meta object for this class; subclasses' meta constructors read it as their
            /// FClassParent, so it has to exist before they are built.
            /// </summary>
            public static TCustomOracleSqlStmt.TCustomOracleSqlStmtMeta Instance; 
            /// <summary>
            /// Records the statement type handle and links to the TCustomSqlStatement meta, giving
            /// a parent chain that matches the class inheritance.
            /// </summary>
            public TCustomOracleSqlStmtMeta()
            {this.FInstanceTypeHandle = typeof(TCustomOracleSqlStmt).TypeHandle;this.FClassParent = TCustomSqlStatement.TCustomSqlStatementMeta.Instance;}

            /// <summary>
            /// Factory used through the meta object; it returns the statement as object, so callers
            /// cast to the type they need.
            /// </summary>
            public override object CreateInstance([DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor) 
            {
                object _result = null;
                _result = new TCustomOracleSqlStmt(pDbVendor);
                return _result;
            }
        }
        #endregion
    }
}
namespace gudusoft.gsqlparser
{
    /// <summary>
    /// Statement object for Oracle CREATE SEQUENCE; it reads a _TOracleCreateSequenceStmt node from
    /// Root.
    /// </summary>
    [TUnitName("gudusoft.gsqlparser.oraclesqlstatement")]
    internal class TOracleCreateSequenceStmt:TCustomOracleSqlStmt
    {
        /// <summary>
        /// Same unit initialization as the base class, repeated so it runs even if this type is
        /// touched first.
        /// </summary>
        static TOracleCreateSequenceStmt()
{
 System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.oraclesqlstatement).TypeHandle);
}

        /// <summary>
        /// Name node of the sequence, filled by DoParseStatement; it stays unset until that call
        /// succeeds.
        /// </summary>
        public TLz_Attr sequenceName;
        /// <summary>
        /// Option list (each entry a TLz_DummyNode), filled by DoParseStatement; it stays null when
        /// the statement has no options.
        /// </summary>
        public TLz_List options;
        #region auto-generated procedures

        #region BuildSql
        /// <summary>
        /// Rebuilds the statement text into FSqlDesc from the tree tokens, leaving it empty when
        /// Root is missing or is another node type.
        /// </summary>
        protected internal override void BuildSql()
        {
            // Reset first so that an early return or a caught exception leaves an empty
            // description rather than stale text.
            FSqlDesc = "";
            try 
            {
                try
                {
                    // The CurrentException resets before each early return keep the global error
                    // slot clear on these normal exits.
                    if (Root == null)
                    {
                        Borland.Delphi.Units.System.CurrentException = null;
                        return;
                    }
                    if (Root.Nodetype != TNodeTag.T_OracleCreateSequenceStmt)
                    {
                        Borland.Delphi.Units.System.CurrentException = null;
                        return;
                    }
                    // The tag check above is what makes this cast valid; the field reads below
                    // assume a non-null result.
                    _TOracleCreateSequenceStmt _tmpstmt = Root as _TOracleCreateSequenceStmt;
                    // Keyword tokens and the name are joined with one DmChars character each, for
                    // example CREATE, SEQUENCE and the name with a separator between each pair.
                    FSqlDesc = _tmpstmt._stCreate.AsText;
                    FSqlDesc = FSqlDesc + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + _tmpstmt._stSequence.AsText;
                    FSqlDesc = FSqlDesc + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + _tmpstmt._ndSequenceName.AsText;
                    // Options are gathered in their own buffer and then attached as one indented
                    // block after the header.
                    if (_tmpstmt._lstOptions != null)
                    {
                        string buffer1 = "";
                        int _1i = 0;
                        // Walks indexes 0 to Count()-1; when Count() is 0 the body never runs,
                        // buffer1 stays empty and an indented empty block is still appended at the
                        // end.
                        for (int _0i = _1i, _stop = _tmpstmt._lstOptions.Count() - 1; _0i <= _stop; _0i ++)
                        {
                            // Each option is stored as a dummy node: token1 is always read, while
                            // token2 and node1 are optional parts.
                            TLz_DummyNode tmpnode = (TLz_DummyNode)(_tmpstmt._lstOptions[_0i]);
                            // Before each option's first token the buffer so far goes through
                            // PPAddLinebreak, so each option starts a new segment after the
                            // previous one.
                            buffer1 = lzbasetype.PPAddLinebreak(buffer1) + tmpnode.token1.AsText;
                            // For an option with token1, token2 and node1 all present, the segment
                            // is token1, DmChars, token2, DmChars, node1; absent parts and their
                            // separators are left out.
                            if (tmpnode.token2 != null)
                                buffer1 = buffer1 + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + tmpnode.token2.AsText;
                            if (tmpnode.node1 != null)
                                buffer1 = buffer1 + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + tmpnode.node1.AsText;
                        }
                        // StringOfChar repeats DmChars IndentLen times (an IndentLen of 2 gives
                        // two copies), then AdjustPos receives the option buffer with the same
                        // IndentLen.
                        FSqlDesc = lzbasetype.PPAddLinebreak(FSqlDesc) + Borland.Delphi.Units.System.StringOfChar(lzbasetype.DmChars, lzbasetype.gFmtOpt.IndentLen) + lzbasetype.AdjustPos(buffer1, lzbasetype.gFmtOpt.IndentLen);
                    }
                }
                catch (Exception E)
                {
                    // Any exception during the build is recorded in CurrentException and then
                    // cleared, so BuildSql returns normally with whatever FSqlDesc held at that
                    // point.
                    Borland.Delphi.Units.System.CurrentException = E;
                    new Exception(TLzComponent.ClassName(Borland.Delphi.Units.System.ClassOf(this) as TOracleCreateSequenceStmtMeta) + " astext");
                    Borland.Delphi.Units.System.CurrentException = null;
                }
            }
            finally
            {
            }
        }
        #endregion

        #region clear
        /// <summary>
        /// Adds nothing to the base clear; the public fields set by DoParseStatement are not reset
        /// here.
        /// </summary>
        protected internal override void clear()
        {
            base.clear();
        }
        #endregion

        #region GetAsPrettyText
        /// <summary>
        /// Builds the same layout as BuildSql but from each token's AsPrettyText, and returns the
        /// string instead of storing it in FSqlDesc.
        /// </summary>
        protected internal override String GetAsPrettyText()
        {
            // Starts empty, so a missing or mismatched Root gives an empty string.
            string _result = "";
            try
            {
                try
                {
                    if (Root == null)
                    {
                        Borland.Delphi.Units.System.CurrentException = null;
                        return _result;
                    }
                    if (Root.Nodetype != TNodeTag.T_OracleCreateSequenceStmt)
                    {
                        Borland.Delphi.Units.System.CurrentException = null;
                        return _result;
                    }
                    _TOracleCreateSequenceStmt _tmpstmt = Root as _TOracleCreateSequenceStmt;
                    // Header pieces are joined in the same order and with the same DmChars
                    // separators as in BuildSql.
                    _result = _tmpstmt._stCreate.AsPrettyText;
                    _result = _result + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + _tmpstmt._stSequence.AsPrettyText;
                    _result = _result + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + _tmpstmt._ndSequenceName.AsPrettyText;
                    // Option handling matches BuildSql: one PPAddLinebreak segment per option,
                    // then an indented block.
                    if (_tmpstmt._lstOptions != null)
                    {
                        string buffer1 = "";
                        int _1i = 0;
                        for (int _0i = _1i, _stop = _tmpstmt._lstOptions.Count() - 1; _0i <= _stop; _0i ++)
                        {
                            TLz_DummyNode tmpnode = (TLz_DummyNode)(_tmpstmt._lstOptions[_0i]);
                            buffer1 = lzbasetype.PPAddLinebreak(buffer1) + tmpnode.token1.AsPrettyText;
                            if (tmpnode.token2 != null)
                                buffer1 = buffer1 + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + tmpnode.token2.AsPrettyText;
                            if (tmpnode.node1 != null)
                                buffer1 = buffer1 + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + tmpnode.node1.AsPrettyText;
                        }
                        _result = lzbasetype.PPAddLinebreak(_result) + Borland.Delphi.Units.System.StringOfChar(lzbasetype.DmChars, lzbasetype.gFmtOpt.IndentLen) + lzbasetype.AdjustPos(buffer1, lzbasetype.gFmtOpt.IndentLen);
                    }
                }
                catch (Exception E)
                {
                    // A caught exception is recorded and cleared, and the method then returns
                    // whatever _result held when the failure happened.
                    Borland.Delphi.Units.System.CurrentException = E;
                    new Exception(TLzComponent.ClassName(Borland.Delphi.Units.System.ClassOf(this) as TOracleCreateSequenceStmtMeta) + " astext");
                    Borland.Delphi.Units.System.CurrentException = null;
                }
            }
            finally
            {
            }
            return _result;
        }
        #endregion

        #region p3_linebreak
        /// <summary>
        /// Marks every option's first token to get a line break and IndentLen spaces before it when
        /// pretty-printed.
        /// </summary>
        protected internal override void p3_linebreak()
        {
            // Casts Root directly without a tag check, so it expects Root to be a
            // _TOracleCreateSequenceStmt.
            if (((Root as _TOracleCreateSequenceStmt))._lstOptions != null)
            {
                int _1i = 0;
                for (int _0i = _1i, _stop = ((Root as _TOracleCreateSequenceStmt))._lstOptions.Count() - 1; _0i <= _stop; _0i ++)
                {
                    TLz_DummyNode tmpnode = (TLz_DummyNode)(((Root as _TOracleCreateSequenceStmt))._lstOptions[_0i]);
                    // A value of 1 requests one line break before the token.
                    tmpnode.token1.pp_linebreakbefore = 1;
                    // Uses the same IndentLen as the text builders, so options line up with the
                    // indented block.
                    tmpnode.token1.pp_spacebefore = lzbasetype.gFmtOpt.IndentLen;
                }
            }
        }
        #endregion

        #endregion
        /// <summary>
        /// Sets the statement type so callers can tell this statement apart without a type check.
        /// </summary>
        public TOracleCreateSequenceStmt([DefaultParameterValue(TDbVendor.DbVOracle)] TDbVendor pDbVendor):
            base(pDbVendor)
        {this.SqlStatementType = TSqlStatementType.sstOracleCreateSequence;}

        /// <summary>
        /// The Disposed_ flag makes repeated Dispose calls run base.Dispose only once.
        /// </summary>
        public override void Dispose()
        {
            if (!this.Disposed_)
            {
                base.Dispose();
                this.Disposed_ = true;
            }
        }

        #region DoParseStatement
        /// <summary>
        /// Returns 0 when Root is a sequence node and its fields were copied, and -1 when Root is
        /// missing or another node type, or when an exception is caught before the result is set to
        /// 0.
        /// </summary>
        public override int DoParseStatement(TCustomSqlStatement pSql)
        {
            int _result = 0;
            _result = -1;
            if (Root != null && Root.Nodetype == TNodeTag.T_OracleCreateSequenceStmt)
            {
                try
                {
                    _TOracleCreateSequenceStmt _tmpstmt = this.Root as _TOracleCreateSequenceStmt;
                    // Only the last token of the name is tagged, for example the sequence part of
                    // a schema-qualified name.
                    TSourceToken lvt = _tmpstmt._ndSequenceName.LastToken;
                    if (lvt != null)
                        lvt.DBObjType = TDBObjType.ttobjSequence;
                    // These fields refer to the tree's own nodes and lists, so they reflect later
                    // changes to that tree.
                    this.sequenceName = _tmpstmt._ndSequenceName;
                    this.options = _tmpstmt._lstOptions;
                    _result = 0;
                }
                catch (Exception E)
                {
                    object E0 = E;
                    Borland.Delphi.Units.System.CurrentException = E0;
                    Borland.Delphi.Units.System.CurrentException = null;
                }
            }
            return _result;
        }
        #endregion

        #region Iterate
        /// <summary>
        /// Visits the statement and its tokens in source order: PreExecute, CREATE, SEQUENCE, the
        /// name, each option's parts, then PostExecute.
        /// </summary>
        public override void Iterate(TLzVisitorAbs pVisitor)
        {
            // When the visitor has stopped, nothing is visited and Depth is left untouched.
            if (pVisitor.ContinueVisiting)
            {
                // The finally block below undoes this increment on every exit, including early
                // returns and rethrown exceptions.
                pVisitor.Depth++;
                try
                {
                    try
                    {
                        // An early return here skips both PreExecute and PostExecute, so the
                        // visitor sees no call for this statement.
                        if (Root == null)
                        {
                            Borland.Delphi.Units.System.CurrentException = null;
                            return;
                        }
                        if (Root.Nodetype != TNodeTag.T_OracleCreateSequenceStmt)
                        {
                            Borland.Delphi.Units.System.CurrentException = null;
                            return;
                        }
                        _TOracleCreateSequenceStmt _tmpstmt = Root as _TOracleCreateSequenceStmt;
                        pVisitor.PreExecute(this);
                        _tmpstmt._stCreate.Iterate(pVisitor);
                        _tmpstmt._stSequence.Iterate(pVisitor);
                        _tmpstmt._ndSequenceName.Iterate(pVisitor);
                        // Option parts are visited in the same order BuildSql prints them: token1,
                        // then token2 and node1 when present.
                        if (_tmpstmt._lstOptions != null)
                        {
                            int _1i = 0;
                            for (int _0i = _1i, _stop = _tmpstmt._lstOptions.Count() - 1; _0i <= _stop; _0i ++)
                            {
                                TLz_DummyNode tmpnode = (TLz_DummyNode)(_tmpstmt._lstOptions[_0i]);
                                tmpnode.token1.Iterate(pVisitor);
                                if (tmpnode.token2 != null)
                                    tmpnode.token2.Iterate(pVisitor);
                                if (tmpnode.node1 != null)
                                    tmpnode.node1.Iterate(pVisitor);
                            }
                        }
                        pVisitor.PostExecute(this);
                    }
                    catch (Exception E)
                    {
                        Borland.Delphi.Units.System.CurrentException = E;
                        Borland.Delphi.Units.System.CurrentException = null;
                        // Replaces the original exception with a new one whose message is the
                        // class name followed by " Iterate".
                        throw new Exception(TLzComponent.ClassName(Borland.Delphi.Units.System.ClassOf(this) as TOracleCreateSequenceStmtMeta) + " Iterate");
                    }
                }
                finally
                {
                    pVisitor.Depth--;
                }
            }
        }
        #endregion

        #region TOracleCreateSequenceStmtMeta
        /// <summary>
        /// Meta class for the sequence statement, linked to the Oracle base meta as its parent.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(false)][CLSCompliant(false)]
        public class TOracleCreateSequenceStmtMeta:TCustomOracleSqlStmt.TCustomOracleSqlStmtMeta
        {
            /// <summary>
            /// Creates the shared Instance and then runs the statement class's static constructor,
            /// as in the base meta.
            /// </summary>
            static TOracleCreateSequenceStmtMeta()
{
 Instance = new TOracleCreateSequenceStmt.TOracleCreateSequenceStmtMeta();
 System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TOracleCreateSequenceStmt).TypeHandle);
}

            public static TOracleCreateSequenceStmt.TOracleCreateSequenceStmtMeta Instance; 
            /// <summary>
            /// FClassParent comes from the base meta's Instance, which that meta's static
            /// constructor creates when it is first read.
            /// </summary>
            public TOracleCreateSequenceStmtMeta()
            {this.FInstanceTypeHandle = typeof(TOracleCreateSequenceStmt).TypeHandle;this.FClassParent = TCustomOracleSqlStmt.TCustomOracleSqlStmtMeta.Instance;}

            /// <summary>
            /// Defaults to DbVOracle, matching the statement constructor.
            /// </summary>
            public override object CreateInstance([DefaultParameterValue(TDbVendor.DbVOracle)] TDbVendor pDbVendor) 
            {
                object _result = null;
                _result = new TOracleCreateSequenceStmt(pDbVendor);
                return _result;
            }
        }
        #endregion
    }
}
namespace gudusoft.gsqlparser
{
    /// <summary>
    /// Statement object for Oracle CREATE [OR REPLACE] [PUBLIC] SYNONYM name FOR target; it reads a
    /// _TOracleCreateSynonymStmt node from Root.
    /// </summary>
    [TUnitName("gudusoft.gsqlparser.oraclesqlstatement")]
    internal class TOracleCreateSynonymStmt:TCustomOracleSqlStmt
    {
        static TOracleCreateSynonymStmt()
{
 System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.oraclesqlstatement).TypeHandle);
}

        /// <summary>
        /// Synonym name node, set by DoParseStatement.
        /// </summary>
        public TLz_Attr synonymName;
        /// <summary>
        /// Node for the object after FOR, set by DoParseStatement.
        /// </summary>
        public TLz_Attr forName;
        public bool isPublic;//中间设置是否是public
        #region auto-generated procedures

        #region BuildSql
        /// <summary>
        /// Rebuilds the text with DmChars between parts and without line breaks; a missing or
        /// mismatched Root leaves FSqlDesc empty.
        /// </summary>
        protected internal override void BuildSql()
        {
            FSqlDesc = "";
            if (Root != null && Root.Nodetype == TNodeTag.T_OracleCreateSynonymStmt)
            {
                _TOracleCreateSynonymStmt _tmpstmt = Root as _TOracleCreateSynonymStmt;
                FSqlDesc = _tmpstmt._stCreate.AsText;
                // When _stOr is present, _stReplace is read together with it, so the tree is
                // expected to carry both or neither.
                if (_tmpstmt._stOr != null)
                {
                    FSqlDesc = FSqlDesc + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + _tmpstmt._stOr.AsText;
                    FSqlDesc = FSqlDesc + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + _tmpstmt._stReplace.AsText;
                }
                // PUBLIC is optional and is placed after OR REPLACE and before SYNONYM.
                if (_tmpstmt._stPublic != null)
                {
                    FSqlDesc = FSqlDesc + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + _tmpstmt._stPublic.AsText;
                }
                // SYNONYM, the name, FOR and the target are always emitted and read without null
                // checks.
                FSqlDesc = FSqlDesc + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + _tmpstmt._stSynonym.AsText;
                FSqlDesc = FSqlDesc + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + _tmpstmt._ndSynonymName.AsText;
                FSqlDesc = FSqlDesc + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + _tmpstmt._stFor.AsText;
                FSqlDesc = FSqlDesc + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + _tmpstmt._ndForName.AsText;
            }
        }
        #endregion

        #region clear
        /// <summary>
        /// Adds nothing to the base clear; synonymName, forName and isPublic keep their values.
        /// </summary>
        protected internal override void clear()
        {
            base.clear();
        }
        #endregion

        #region p3_linebreak
        /// <summary>
        /// Defers entirely to the base, so synonym parts get no layout hints of their own.
        /// </summary>
        protected internal override void p3_linebreak()
        {
            base.p3_linebreak();
        }
        #endregion

        #endregion
        /// <summary>
        /// Sets the statement type and starts isPublic as false until DoParseStatement reads the
        /// tree.
        /// </summary>
        public TOracleCreateSynonymStmt([DefaultParameterValue(TDbVendor.DbVOracle)] TDbVendor pDbVendor):
            base(pDbVendor)
        {
            this.SqlStatementType = TSqlStatementType.sstOracleCreateSynonym;
            // Keeps isPublic false for an instance that is never parsed or whose parse fails.
            this.isPublic = false;
        }

        /// <summary>
        /// The Disposed_ flag makes repeated Dispose calls run base.Dispose only once.
        /// </summary>
        public override void Dispose()
        {
            if (!this.Disposed_)
            {
                base.Dispose();
                this.Disposed_ = true;
            }
        }

        #region DoParseStatement
        /// <summary>
        /// Returns 0 after copying the name nodes and the PUBLIC flag, and -1 when Root is missing
        /// or another node type, or when an exception is caught.
        /// </summary>
        public override int DoParseStatement(TCustomSqlStatement pSql)
        {
            int _result = 0;
            _result = -1;
            if (Root != null && Root.Nodetype == TNodeTag.T_OracleCreateSynonymStmt)
            {
                try
                {
                    _TOracleCreateSynonymStmt _tmpstmt = this.Root as _TOracleCreateSynonymStmt;
                    // Tags the last token of the synonym name as a synonym; the FOR target's
                    // tokens keep their type.
                    TSourceToken lvt = _tmpstmt._ndSynonymName.LastToken;
                    if (lvt != null)
                        lvt.DBObjType = TDBObjType.ttobjSynonym;
                    this.synonymName = _tmpstmt._ndSynonymName;
                    this.forName = _tmpstmt._ndForName;
                    // isPublic is true exactly when the PUBLIC token exists in the tree.
                    this.isPublic = _tmpstmt._stPublic != null;
                    _result = 0;
                }
                catch (Exception E)
                {
                    object E0 = E;
                    Borland.Delphi.Units.System.CurrentException = E0;
                    Borland.Delphi.Units.System.CurrentException = null;
                }
            }
            return _result;
        }
        #endregion

        #region Iterate
        /// <summary>
        /// Visits tokens in the same order BuildSql prints them, with the optional OR REPLACE and
        /// PUBLIC parts only when present.
        /// </summary>
        public override void Iterate(TLzVisitorAbs pVisitor)
        {
            if (pVisitor.ContinueVisiting)
            {
                // Decremented in the finally block, so Depth is restored on early return or
                // exception.
                pVisitor.Depth++;
                try
                {
                    try
                    {
                        if (Root == null)
                        {
                            Borland.Delphi.Units.System.CurrentException = null;
                            return;
                        }
                        if (Root.Nodetype != TNodeTag.T_OracleCreateSynonymStmt)
                        {
                            Borland.Delphi.Units.System.CurrentException = null;
                            return;
                        }
                        _TOracleCreateSynonymStmt _tmpstmt = Root as _TOracleCreateSynonymStmt;
                        pVisitor.PreExecute(this);
                        _tmpstmt._stCreate.Iterate(pVisitor);
                        if (_tmpstmt._stOr != null)
                        {
                            _tmpstmt._stOr.Iterate(pVisitor);
                            _tmpstmt._stReplace.Iterate(pVisitor);
                        }
                        if (_tmpstmt._stPublic != null)
                        {
                            _tmpstmt._stPublic.Iterate(pVisitor);
                        }
                        _tmpstmt._stSynonym.Iterate(pVisitor);
                        _tmpstmt._ndSynonymName.Iterate(pVisitor);
                        _tmpstmt._stFor.Iterate(pVisitor);
                        _tmpstmt._ndForName.Iterate(pVisitor);
                        // PostExecute is reached only when every child visit completed without an
                        // exception.
                        pVisitor.PostExecute(this);
                    }
                    catch (Exception E)
                    {
                        Borland.Delphi.Units.System.CurrentException = E;
                        Borland.Delphi.Units.System.CurrentException = null;
                        // Wraps any failure in a new exception whose message is the class name
                        // plus " Iterate".
                        throw new Exception(TLzComponent.ClassName(Borland.Delphi.Units.System.ClassOf(this) as TOracleCreateSynonymStmtMeta) + " Iterate");
                    }
                }
                finally
                {
                    pVisitor.Depth--;
                }
            }
        }
        #endregion

        #region TOracleCreateSynonymStmtMeta
        /// <summary>
        /// Meta class for the synonym statement, linked to the Oracle base meta as its parent.
        /// </summary>
        [CLSCompliant(false)][System.Runtime.InteropServices.ComVisible(false)]
        public class TOracleCreateSynonymStmtMeta:TCustomOracleSqlStmt.TCustomOracleSqlStmtMeta
        {
            /// <summary>
            /// Creates the shared Instance first, then forces the synonym class's static
            /// constructor.
            /// </summary>
            static TOracleCreateSynonymStmtMeta()
{
 Instance = new TOracleCreateSynonymStmt.TOracleCreateSynonymStmtMeta();
 System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TOracleCreateSynonymStmt).TypeHandle);
}

            public static TOracleCreateSynonymStmt.TOracleCreateSynonymStmtMeta Instance; 
            public TOracleCreateSynonymStmtMeta()
            {this.FInstanceTypeHandle = typeof(TOracleCreateSynonymStmt).TypeHandle;this.FClassParent = TCustomOracleSqlStmt.TCustomOracleSqlStmtMeta.Instance;}

            /// <summary>
            /// Defaults to DbVOracle and returns a new synonym statement as object.
            /// </summary>
            public override object CreateInstance([DefaultParameterValue(TDbVendor.DbVOracle)] TDbVendor pDbVendor) 
            {
                object _result = null;
                _result = new TOracleCreateSynonymStmt(pDbVendor);
                return _result;
            }
        }
        #endregion
    }
}
