/*
 * Models a DB2 CREATE TRIGGER statement and a MySQL SET statement for the parser.
 * TDb2CreateTrigger.DoParseStatement runs the base parse and then turns the action node of its
 * _TDb2CreateTrigger root into a nested statement held in TriggerAction. BuildSql, Iterate and
 * TDb2CreateTriggerPP walk the same root fields in the same order: header, option, event and
 * target, optional referencing list, FOR clause, optional WHEN, action, and semicolon.
 * _TDb2CreateTrigger and _TDb2TriggerAction are the node types that carry those fields. Each
 * nested ClassRef is a metaclass whose factory method builds a new instance, and TMySQLSet keeps
 * its statement as raw tokens that it emits or visits in order.
 */
namespace gudusoft.gsqlparser
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using static gudusoft.gsqlparser.Units.lzbasetype;
    using static gudusoft.gsqlparser.Units.sqlstatement;
    using static Borland.Delphi.Units.System;
    using DelphiSystem = Borland.Delphi.Units.System;

    /// <summary>
    /// Statement object for a DB2 CREATE TRIGGER. Its parse tree is read through Root or fcRoot
    /// cast to _TDb2CreateTrigger, while the trigger body is held separately in TriggerAction.
    /// </summary>
    [Borland.Delphi.TUnitName("gudusoft.gsqlparser.db2sqlstatement")]
    class TDb2CreateTrigger : TCustomDb2Stmt
    {
        /// <summary>
        /// Nested statement parsed from the action node's _ndStmt in DoParseStatement, and null
        /// until then; clear and Dispose free it and reset the field.
        /// </summary>
        public TCustomSqlStatement TriggerAction;

        /// <summary>
        /// Rebuilds FSqlDesc one clause per line. Each clause after the header goes after
        /// PPAddLinebreak, is prefixed with gFmtOpt.IndentLen copies of DmChars, and is passed to
        /// AdjustPos with that same indent. With IndentLen 2, every clause line starts with two
        /// DmChars.
        /// </summary>
        protected internal override void BuildSql()
        {
            _TDb2CreateTrigger db2TCT = Root as _TDb2CreateTrigger;
            
            // The header is CREATE, TRIGGER and the trigger name joined by DmChars; plain
            // assignment discards any earlier FSqlDesc text.
            FSqlDesc = db2TCT._stCreate.AsText;
            FSqlDesc += DmChars + db2TCT._stTrigger.AsText;
            FSqlDesc += DmChars + db2TCT._ndTriggerName.AsText;
            
            string optionText = "";
            // The option node's token1 is read without a check, while token2 and token3 are
            // optional and appended only when present.
            TLz_DummyNode db2triggeroption = db2TCT._ndTriggerOption as TLz_DummyNode;
            
            optionText = db2triggeroption.token1.AsText;
            if (db2triggeroption.token2 != null)
                optionText += DmChars + db2triggeroption.token2.AsText;
            if (db2triggeroption.token3 != null)
                optionText += DmChars + db2triggeroption.token3.AsText;
            
            FSqlDesc = PPAddLinebreak(FSqlDesc) + 
                StringOfChar(DmChars, gFmtOpt.IndentLen) + 
                AdjustPos(optionText, gFmtOpt.IndentLen);
            
            string clauseText = "";
            // The same variable is reused for the event node.
            db2triggeroption = db2TCT._ndTriggerEvent as TLz_DummyNode;
            
            clauseText = db2triggeroption.token1.AsText;
            // A non-null list1 means the event carries token2 followed by a name list. Token2 is
            // read without a check, so it must exist whenever list1 does.
            if (db2triggeroption.list1 != null)
            {
                clauseText += DmChars + db2triggeroption.token2.AsText;
                clauseText += DmChars + NamelistAsPrettyText(db2triggeroption.list1, false);
            }
            
            // The ON keyword and the target object name stay on the event line rather than getting
            // their own line.
            clauseText += DmChars + db2TCT._stOn.AsText;
            clauseText += DmChars + db2TCT._ndObjectName.AsText;
            
            FSqlDesc = PPAddLinebreak(FSqlDesc) + 
                StringOfChar(DmChars, gFmtOpt.IndentLen) + 
                AdjustPos(clauseText, gFmtOpt.IndentLen);
            
            // The referencing clause is optional, and the whole block is skipped when its node is
            // null.
            if (db2TCT._ndTriggerReferencing != null)
            {
                clauseText = "";
                string referencingText = "";
                db2triggeroption = db2TCT._ndTriggerReferencing as TLz_DummyNode;
                
                clauseText = db2triggeroption.token1.AsText;
                int i = 0;
                // Each list1 entry contributes its token1 and node1. A break follows every entry
                // except the last, so three entries give two PPAddLinebreak calls.
                for (int lastIndex = db2triggeroption.list1.Count() - 1; i <= lastIndex; i++)
                {
                    referencingText += (db2triggeroption.list1[i] as TLz_DummyNode).token1.AsText;
                    referencingText += DmChars + (db2triggeroption.list1[i] as TLz_DummyNode).node1.AsText;
                    
                    if (i != db2triggeroption.list1.Count() - 1)
                        referencingText = PPAddLinebreak(referencingText);
                }
                
                // Aligns the stacked entries one column past the header text. If
                // GetPPLength(clauseText) is 11, AdjustPos receives 12, and the extra one covers
                // the DmChars joiner placed between them.
                clauseText += DmChars + AdjustPos(referencingText, GetPPLength(clauseText) + 1);
                
                FSqlDesc = PPAddLinebreak(FSqlDesc) + 
                    StringOfChar(DmChars, gFmtOpt.IndentLen) + 
                    AdjustPos(clauseText, gFmtOpt.IndentLen);
            }
            
            clauseText = "";
            // In the FOR clause, token1 to token3 are always read. Token4 and token5 come as a
            // pair, so token5 is read whenever token4 exists.
            db2triggeroption = db2TCT._ndTriggerFor as TLz_DummyNode;
            
            clauseText = db2triggeroption.token1.AsText;
            clauseText += DmChars + db2triggeroption.token2.AsText;
            clauseText += DmChars + db2triggeroption.token3.AsText;
            
            if (db2triggeroption.token4 != null)
            {
                clauseText += DmChars + db2triggeroption.token4.AsText;
                clauseText += DmChars + db2triggeroption.token5.AsText;
            }
            
            FSqlDesc = PPAddLinebreak(FSqlDesc) + 
                StringOfChar(DmChars, gFmtOpt.IndentLen) + 
                AdjustPos(clauseText, gFmtOpt.IndentLen);
            
            clauseText = "";
            // The WHEN condition comes from the action node, while the action statement text comes
            // from TriggerAction.
            _TDb2TriggerAction db2TriggerAction = db2TCT._ndTriggerAction as _TDb2TriggerAction;
            
            if (db2TriggerAction._ndTriggerWhen != null)
                clauseText = db2TriggerAction._ndTriggerWhen.AsText;
            
            // The null-conditional skips the WHEN line in two cases: when the node is absent,
            // because clauseText stays empty, and when AsText yields null.
            if (clauseText?.Length > 0)
                FSqlDesc = PPAddLinebreak(FSqlDesc) + 
                    StringOfChar(DmChars, gFmtOpt.IndentLen) + 
                    AdjustPos(clauseText, gFmtOpt.IndentLen);
            
            // Relies on DoParseStatement having filled TriggerAction, because it is dereferenced
            // here without a check.
            clauseText = TriggerAction.AsText;
            FSqlDesc = PPAddLinebreak(FSqlDesc) + 
                StringOfChar(DmChars, gFmtOpt.IndentLen) + 
                AdjustPos(clauseText, gFmtOpt.IndentLen);
            
            // The semicolon is appended directly to the last line, with no break or indent.
            if (_semicolon != null)
                FSqlDesc += _semicolon.AsText;
        }
        
        /// <summary>
        /// Clears the base state, then frees the action statement. Nulling the field keeps a later
        /// clear or Dispose from freeing it a second time.
        /// </summary>
        protected internal override void clear()
        {
            base.clear();
            
            if (TriggerAction != null)
            {
                TriggerAction.Free();
                TriggerAction = null;
            }
        }
        
        /// <summary>
        /// Creates the pretty printer lazily, at most once per statement.
        /// </summary>
        protected internal override void CreatePP()
        {
            if (fPP == null)
                fPP = new TDb2CreateTriggerPP(this);
        }
        
        /// <summary>
        /// Applies layout offsets to nested parts. The referencing entries are adjusted first, from
        /// the first entry's token1 to the last entry's node1 EndToken, at that token's own
        /// p3_TokenOffset. The whole clause is then adjusted from the referencing token1 to the
        /// same end token at gFmtOpt.IndentLen. Finally the WHEN node, if present, and
        /// TriggerAction get ppv3 at IndentLen.
        /// </summary>
        protected internal override void p3_subnode()
        {
            _TDb2CreateTrigger db2TCT = Root as _TDb2CreateTrigger;
            TLz_DummyNode db2triggeroption;
            TSourceToken tk1, tk2;
            
            if (db2TCT._ndTriggerReferencing != null)
            {
                db2triggeroption = db2TCT._ndTriggerReferencing as TLz_DummyNode;
                // list1[0] is read directly, so a referencing node is expected to hold at least
                // one entry.
                tk1 = (db2triggeroption.list1[0] as TLz_DummyNode).token1;
                tk2 = (db2triggeroption.list1[db2triggeroption.list1.Count() - 1] as TLz_DummyNode).node1.EndToken;
                
                p3_adjustOffsetWithStartEndToken(tk1, tk2, false, 0, p3_TokenOffset(tk1, true), true);
                tk1 = db2triggeroption.token1;
                p3_adjustOffsetWithStartEndToken(tk1, tk2, true, gFmtOpt.IndentLen, 0, true);
            }
            
            _TDb2TriggerAction db2TriggerAction = db2TCT._ndTriggerAction as _TDb2TriggerAction;
            if (db2TriggerAction._ndTriggerWhen != null)
                db2TriggerAction._ndTriggerWhen.ppv3(this, true, gFmtOpt.IndentLen, 0, null, TLzOwnerLocation.elUnknown);
            
            TriggerAction.ppv3(this, true, gFmtOpt.IndentLen, 0, (TSourceToken)null, TLzOwnerLocation.elUnknown);
        }

        /// <summary>
        /// Marks tokens that must start a new line. The option's token1 and the FOR clause's token1
        /// each get one break plus IndentLen spaces. The referencing token1 gets a break, and no
        /// spacing is set for it here.
        /// </summary>
        protected internal override void p3_linebreak()
        {
            _TDb2CreateTrigger db2TCT = Root as _TDb2CreateTrigger;
            TLz_DummyNode db2option = db2TCT._ndTriggerOption as TLz_DummyNode;
            
            db2option.token1.pp_linebreakbefore = 1;
            db2option.token1.pp_spacebefore = gFmtOpt.IndentLen;
            
            if (db2TCT._ndTriggerReferencing != null)
            {
                db2option = db2TCT._ndTriggerReferencing as TLz_DummyNode;
                db2option.token1.pp_linebreakbefore = 1;
                int i = 0;
                // Entry 0 stays on the referencing keyword's line, so with two entries only entry
                // 1 gets pp_linebreakbefore = 1.
                for (int lastIndex = db2option.list1.Count() - 1; i <= lastIndex; i++)
                {
                    if (i != 0)
                        (db2option.list1[i] as TLz_DummyNode).token1.pp_linebreakbefore = 1;
                }
            }
            
            db2option = db2TCT._ndTriggerFor as TLz_DummyNode;
            db2option.token1.pp_linebreakbefore = 1;
            db2option.token1.pp_spacebefore = gFmtOpt.IndentLen;
        }
        
        /// <summary>
        /// Tags the statement type and starts with no action statement; the vendor defaults to
        /// DbVGeneric.
        /// </summary>
        public TDb2CreateTrigger([DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor)
            : base(pDbVendor)
        {
            SqlStatementType = TSqlStatementType.sstDb2CreateTrigger;
            TriggerAction = null;
        }

        /// <summary>
        /// The Disposed_ guard makes repeated calls no-ops. The action statement is freed before
        /// base disposal runs.
        /// </summary>
        public override void Dispose()
        {
            if (!Disposed_)
            {
                if (TriggerAction != null)
                {
                    TriggerAction.Free();
                    TriggerAction = null;
                }
                
                base.Dispose();
                Disposed_ = true;
            }
        }
        
        /// <summary>
        /// Runs the base parse. Only when the root is tagged T_Db2CreateTrigger does it convert the
        /// action's _ndStmt into TriggerAction, take _stTA as the semicolon, mark the statement
        /// parsed and return 0. Any other root leaves the base result unchanged.
        /// </summary>
        public override int DoParseStatement(TCustomSqlStatement pSql)
        {
            int result = base.DoParseStatement(pSql);
            
            if (fcRoot != null && fcRoot.Nodetype == TNodeTag.T_Db2CreateTrigger)
            {
                // If ParseNodeToStmt throws, the exception is swallowed. The result then keeps the
                // base value and IsParsed is not set by this method.
                try
                {
                    _TDb2CreateTrigger db2TCT = (fcRoot as _TDb2CreateTrigger);
                    
                    TriggerAction = ParseNodeToStmt((db2TCT._ndTriggerAction as _TDb2TriggerAction)._ndStmt);
                    
                    _semicolon = db2TCT._stTA;
                    IsParsed = true;
                    
                    result = 0;
                }
                catch (Exception)
                {
                }
            }
            
            return result;
        }
        
        /// <summary>
        /// Visits this statement and then its tokens and nodes in the same order BuildSql emits
        /// them, bracketed by PreExecute and PostExecute. When ContinueVisiting is false, nothing
        /// is visited and Depth is unchanged.
        /// </summary>
        public override void Iterate(TLzVisitorAbs pVisitor)
        {
            if (pVisitor.ContinueVisiting)
            {
                // Depth is raised before the try so that the finally can always lower it again.
                pVisitor.Depth = pVisitor.Depth + 1;
                
                try
                {
                    _TDb2CreateTrigger db2TCT = fcRoot as _TDb2CreateTrigger;

                    pVisitor.PreExecute(this);

                    db2TCT._stCreate.Iterate(pVisitor);
                    db2TCT._stTrigger.Iterate(pVisitor);
                    db2TCT._ndTriggerName.Iterate(pVisitor);

                    TLz_DummyNode db2triggeroption = db2TCT._ndTriggerOption as TLz_DummyNode;
                    
                    db2triggeroption.token1.Iterate(pVisitor);
                    if (db2triggeroption.token2 != null)
                        db2triggeroption.token2.Iterate(pVisitor);
                    if (db2triggeroption.token3 != null)
                        db2triggeroption.token3.Iterate(pVisitor);
                    
                    db2triggeroption = db2TCT._ndTriggerEvent as TLz_DummyNode;
                    
                    db2triggeroption.token1.Iterate(pVisitor);
                    // As in BuildSql, token2 and the name list are visited only when list1 is
                    // non-null.
                    if (db2triggeroption.list1 != null)
                    {
                        db2triggeroption.token2.Iterate(pVisitor);
                        VisitNamelist(db2triggeroption.list1, pVisitor);
                    }
                    
                    db2TCT._stOn.Iterate(pVisitor);
                    db2TCT._ndObjectName.Iterate(pVisitor);
                    
                    if (db2TCT._ndTriggerReferencing != null)
                    {
                        db2triggeroption = db2TCT._ndTriggerReferencing as TLz_DummyNode;
                        
                        db2triggeroption.token1.Iterate(pVisitor);
                        int i = 0;
                        for (int lastIndex = db2triggeroption.list1.Count() - 1; i <= lastIndex; i++)
                        {
                            (db2triggeroption.list1[i] as TLz_DummyNode).token1.Iterate(pVisitor);
                            (db2triggeroption.list1[i] as TLz_DummyNode).node1.Iterate(pVisitor);
                        }
                    }
                    
                    db2triggeroption = db2TCT._ndTriggerFor as TLz_DummyNode;

                    db2triggeroption.token1.Iterate(pVisitor);
                    db2triggeroption.token2.Iterate(pVisitor);
                    db2triggeroption.token3.Iterate(pVisitor);
                    if (db2triggeroption.token4 != null)
                    {
                        db2triggeroption.token4.Iterate(pVisitor);
                        db2triggeroption.token5.Iterate(pVisitor);
                    }
                    
                    _TDb2TriggerAction db2TriggerAction = db2TCT._ndTriggerAction as _TDb2TriggerAction;
                    if (db2TriggerAction._ndTriggerWhen != null)
                        db2TriggerAction._ndTriggerWhen.Iterate(pVisitor);
                    
                    TriggerAction.Iterate(pVisitor);
                    
                    if (_semicolon != null)
                        _semicolon.Iterate(pVisitor);

                    pVisitor.PostExecute(this);
                }   
                catch (Exception)
                {
                }
                finally
                {
                    // Restores Depth on every path. If a child visit throws, the catch swallows
                    // the exception and PostExecute is skipped.
                    pVisitor.Depth = pVisitor.Depth - 1;
                }
            }
        }

        /// <summary>
        /// Forces the db2sqlstatement unit's static initializer to run before this type is used.
        /// </summary>
        static TDb2CreateTrigger()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Units.db2sqlstatement).TypeHandle);
        }

        /// <summary>
        /// Metaclass for TDb2CreateTrigger. It links to its parent's metaclass instance and builds
        /// statements for a given vendor.
        /// </summary>
        [CLSCompliant(false), ComVisible(false)]
        public class ClassRef : TCustomDb2Stmt.TCustomDb2StmtClass
        {
            public static TDb2CreateTrigger.ClassRef Instance;
            
            public ClassRef()
            {
                FInstanceTypeHandle = typeof(TDb2CreateTrigger).TypeHandle;
                FClassParent = TCustomDb2Stmt.TCustomDb2StmtClass.Instance;
            }

            /// <summary>
            /// Publishes Instance first and then runs the statement type's static constructor.
            /// </summary>
            static ClassRef()
            {
                Instance = new ClassRef();
                RuntimeHelpers.RunClassConstructor(typeof(TDb2CreateTrigger).TypeHandle);
            }

            public override object __n44d8890f883820620ec58307([DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor)
            {
                return new TDb2CreateTrigger(pDbVendor);
            }
        }
    }

    /// <summary>
    /// Parse-tree node for CREATE TRIGGER whose fields TDb2CreateTrigger reads. Its readers cast
    /// the option, event and FOR nodes to TLz_DummyNode and dereference them without null checks.
    /// </summary>
    [Borland.Delphi.TUnitName("gudusoft.gsqlparser.db2sqlstatement")]
    class _TDb2CreateTrigger : _TDb2CustomStmt
    {
        public TSourceToken _stCreate;
        public TSourceToken _stTrigger;
        public TSourceToken _stOn;
        public TLz_Attr _ndTriggerName;
        public TLz_Attr _ndObjectName;
        public TLz_Node _ndTriggerOption;
        public TLz_Node _ndTriggerEvent;
        /// <summary>
        /// May be null when there is no referencing clause; every reader in this code checks for
        /// that.
        /// </summary>
        public TLz_Node _ndTriggerReferencing;
        public TLz_Node _ndTriggerFor;
        /// <summary>
        /// Read as _TDb2TriggerAction, which carries the optional WHEN node and the action
        /// statement node.
        /// </summary>
        public TLz_Node _ndTriggerAction;

        public _TDb2CreateTrigger(TLzComponent AOwner) 
            : base(AOwner) 
        { 
            Nodetype = TNodeTag.T_Db2CreateTrigger; 
        }
        
        /// <summary>
        /// Runs base disposal once; this override frees none of the fields itself.
        /// </summary>
        public override void Dispose()
        {
            if (!Disposed_)
            {
                base.Dispose();
                Disposed_ = true;
            }
        }

        static _TDb2CreateTrigger()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Units.db2sqlstatement).TypeHandle);
        }
        
        [CLSCompliant(false), ComVisible(false)]
        public class ClassRef : _TDb2CustomStmt._TDb2CustomStmtClass
        {
            public static _TDb2CreateTrigger.ClassRef Instance;
            
            public ClassRef()
            {
                FInstanceTypeHandle = typeof(_TDb2CreateTrigger).TypeHandle;
                FClassParent = _TDb2CustomStmt._TDb2CustomStmtClass.Instance;
            }

            static ClassRef()
            {
                Instance = new ClassRef();
                RuntimeHelpers.RunClassConstructor(typeof(_TDb2CreateTrigger).TypeHandle);
            }
            
            public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
            {
                return new _TDb2CreateTrigger(AOwner);
            }
        }
    }

    /// <summary>
    /// Node for the trigger body. _ndTriggerWhen is optional, and _ndStmt is turned into
    /// TriggerAction by DoParseStatement.
    /// </summary>
    [Borland.Delphi.TUnitName("gudusoft.gsqlparser.db2sqlstatement")]
    class _TDb2TriggerAction : _TDb2CustomStmt
    {
        public TLz_Node _ndTriggerWhen;
        public TLz_Node _ndStmt;

        public _TDb2TriggerAction(TLzComponent AOwner) 
            : base(AOwner) 
        { 
            Nodetype = TNodeTag.T_Db2TriggerAction; 
        }
        
        public override void Dispose()
        {
            if (!Disposed_)
            {
                base.Dispose();
                Disposed_ = true;
            }
        }

        static _TDb2TriggerAction()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Units.db2sqlstatement).TypeHandle);
        }
        
        [CLSCompliant(false), ComVisible(false)]
        public class ClassRef : _TDb2CustomStmt._TDb2CustomStmtClass
        {
            public static _TDb2TriggerAction.ClassRef Instance;
            
            public ClassRef()
            {
                FInstanceTypeHandle = typeof(_TDb2TriggerAction).TypeHandle;
                FClassParent = _TDb2CustomStmt._TDb2CustomStmtClass.Instance;
            }

            static ClassRef()
            {
                Instance = new ClassRef();
                RuntimeHelpers.RunClassConstructor(typeof(_TDb2TriggerAction).TypeHandle);
            }
            
            public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
            {
                return new _TDb2TriggerAction(AOwner);
            }
        }
    }

    /// <summary>
    /// Pretty printer for TDb2CreateTrigger. It produces the same clause layout as BuildSql, but
    /// from AsPrettyText.
    /// </summary>
    [Borland.Delphi.TUnitName("gudusoft.gsqlparser.db2concretepp")]
    class TDb2CreateTriggerPP : TCustomPP
    {
        /// <summary>
        /// Returns an error string when the owner has the wrong type. Otherwise it parses an
        /// unparsed owner once and returns an empty string if parsing still fails. InPrettyPrint
        /// stays true while the text is built and is set false before the normal return.
        /// </summary>
        protected internal override string GetAsPrettyText()
        {
            string result;
            
            if (!(Owner is TDb2CreateTrigger))
            {
                result = ("Owner class should be TDb2CreateTrigger, error classtype:" + ClassName(DelphiSystem.GetMetaClassOf(Owner) as TLzComponent.vg));
                return result;
            }
            
            TDb2CreateTrigger database = Owner as TDb2CreateTrigger;
            
            // ParseStatement is tried at most once per call, and the second IsParsed check detects
            // a failed parse.
            if (!database.IsParsed)
                database.ParseStatement(null, false);
            
            if (!database.IsParsed)
                return "";
            
            database.InPrettyPrint = true;
            result = "";
            _TDb2CreateTrigger db2TCT = database.Root as _TDb2CreateTrigger;
            
            database.InPrettyPrint = true;
            
            result = db2TCT._stCreate.AsPrettyText;
            result += DmChars + db2TCT._stTrigger.AsPrettyText;
            result += DmChars + db2TCT._ndTriggerName.AsPrettyText;
            
            string clauseText = "";
            TLz_DummyNode db2triggeroption = db2TCT._ndTriggerOption as TLz_DummyNode;
            
            clauseText = db2triggeroption.token1.AsPrettyText;
            if (db2triggeroption.token2 != null)
                clauseText += DmChars + db2triggeroption.token2.AsPrettyText;
            if (db2triggeroption.token3 != null)
                clauseText += DmChars + db2triggeroption.token3.AsPrettyText;
            
            result = PPAddLinebreak(result) + 
                StringOfChar(DmChars, gFmtOpt.IndentLen) + 
                AdjustPos(clauseText, gFmtOpt.IndentLen);
            
            clauseText = "";
            db2triggeroption = db2TCT._ndTriggerEvent as TLz_DummyNode;
            
            clauseText = db2triggeroption.token1.AsPrettyText;
            if (db2triggeroption.list1 != null)
            {
                clauseText += DmChars + db2triggeroption.token2.AsPrettyText;
                clauseText += DmChars + NamelistAsPrettyText(db2triggeroption.list1, false);
            }
            
            clauseText += DmChars + db2TCT._stOn.AsPrettyText;
            clauseText += DmChars + db2TCT._ndObjectName.AsPrettyText;
            
            result = PPAddLinebreak(result) + 
                StringOfChar(DmChars, gFmtOpt.IndentLen) + 
                AdjustPos(clauseText, gFmtOpt.IndentLen);
            
            if (db2TCT._ndTriggerReferencing != null)
            {
                clauseText = "";
                string referencingText = "";
                db2triggeroption = db2TCT._ndTriggerReferencing as TLz_DummyNode;
                
                clauseText = db2triggeroption.token1.AsPrettyText;
                int i = 0;
                for (int lastIndex = db2triggeroption.list1.Count() - 1; i <= lastIndex; i++)
                {
                    referencingText += (db2triggeroption.list1[i] as TLz_DummyNode).token1.AsPrettyText;
                    referencingText += DmChars + (db2triggeroption.list1[i] as TLz_DummyNode).node1.AsPrettyText;
                    
                    if (i != db2triggeroption.list1.Count() - 1)
                        referencingText = PPAddLinebreak(referencingText);
                }
                
                // Same alignment as BuildSql: entries start one column past the pretty length of
                // the referencing header.
                clauseText += DmChars + AdjustPos(referencingText, GetPPLength(clauseText) + 1);
                
                result = PPAddLinebreak(result) + 
                    StringOfChar(DmChars, gFmtOpt.IndentLen) + 
                    AdjustPos(clauseText, gFmtOpt.IndentLen);
            }
            
            clauseText = "";
            db2triggeroption = db2TCT._ndTriggerFor as TLz_DummyNode;
            
            clauseText = db2triggeroption.token1.AsPrettyText;
            clauseText += DmChars + db2triggeroption.token2.AsPrettyText;
            clauseText += DmChars + db2triggeroption.token3.AsPrettyText;
            
            if (db2triggeroption.token4 != null)
            {
                clauseText += DmChars + db2triggeroption.token4.AsPrettyText;
                clauseText += DmChars + db2triggeroption.token5.AsPrettyText;
            }
            
            result = PPAddLinebreak(result) + 
                StringOfChar(DmChars, gFmtOpt.IndentLen) + 
                AdjustPos(clauseText, gFmtOpt.IndentLen);
            
            clauseText = "";
            _TDb2TriggerAction db2TriggerAction = db2TCT._ndTriggerAction as _TDb2TriggerAction;
            
            if (db2TriggerAction._ndTriggerWhen != null)
                clauseText = db2TriggerAction._ndTriggerWhen.AsPrettyText;
            
            // Adds a WHEN line only when there is non-empty text for it.
            if (clauseText?.Length > 0)
                result = PPAddLinebreak(result) + 
                    StringOfChar(DmChars, gFmtOpt.IndentLen) + 
                    AdjustPos(clauseText, gFmtOpt.IndentLen);
            
            // database.TriggerAction is available here because the statement was confirmed as
            // parsed above.
            clauseText = database.TriggerAction.AsPrettyText;
            result = PPAddLinebreak(result) + 
                StringOfChar(DmChars, gFmtOpt.IndentLen) + 
                AdjustPos(clauseText, gFmtOpt.IndentLen);
            
            if (database._semicolon != null)
                result += database._semicolon.AsPrettyText;
                
            database.InPrettyPrint = false;
            
            return result;
        }

        /// <summary>
        /// Forces the db2concretepp unit's static initializer to run before this printer is used.
        /// </summary>
        static TDb2CreateTriggerPP()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Units.db2concretepp).TypeHandle);
        }

        public TDb2CreateTriggerPP(TLzComponent AOwner)
            : base(AOwner)
        {
        }
        
        [ComVisible(false), CLSCompliant(false)]
        public class ClassRef : TCustomPP.CustomPPMeta
        {
            public static TDb2CreateTriggerPP.ClassRef Instance;
            
            public ClassRef()
            {
                FInstanceTypeHandle = typeof(TDb2CreateTriggerPP).TypeHandle;
                FClassParent = TCustomPP.CustomPPMeta.CustomPPClass;
            }

            static ClassRef()
            {
                Instance = new ClassRef();
                RuntimeHelpers.RunClassConstructor(typeof(TDb2CreateTriggerPP).TypeHandle);
            }
            
            public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
            {
                return new TDb2CreateTriggerPP(AOwner);
            }
        }
    }

    /// <summary>
    /// MySQL SET statement kept as its raw token list; no clause fields are read out of it.
    /// </summary>
    [Borland.Delphi.TUnitName("gudusoft.gsqlparser.mysqlsqlstatement")]
    class TMySQLSet : TCustomMySQLStmt
    {
        /// <summary>
        /// Appends each raw token's text in order with no separators added, then the semicolon if
        /// there is one. With no raw tokens, only the semicolon is added. The text is appended to
        /// FSqlDesc rather than assigned.
        /// </summary>
        protected internal override void BuildSql()
        {
            _TMysqlSet mSET = Root as _TMysqlSet;
            int i = 0;
            for (int lastIndex = mSET.RawTokens.Count() - 1; i <= lastIndex; i++)
                FSqlDesc += mSET.RawTokens[i].AsText;
            
            if (_semicolon != null)
                FSqlDesc += _semicolon.AsText;
        }
        
        /// <summary>
        /// Only the base state is cleared, because this type holds no extra objects.
        /// </summary>
        protected internal override void clear()
        {
            base.clear();
        }
        
        protected internal override void CreatePP()
        {
            if (fPP == null)
                fPP = new TMySQLSetPP(this);
        }

        public TMySQLSet([DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor)
            : base(pDbVendor)
        {
            SqlStatementType = TSqlStatementType.sstMySQLSet;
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
        /// Adds nothing to the base parse and returns its result unchanged.
        /// </summary>
        public override int DoParseStatement(TCustomSqlStatement pSql)
        {
            int result = base.DoParseStatement(pSql);
            return result;
        }
        
        /// <summary>
        /// Visits the raw tokens in order and then the semicolon. It uses the same Depth
        /// bookkeeping and swallowed exceptions as TDb2CreateTrigger.Iterate.
        /// </summary>
        public override void Iterate(TLzVisitorAbs pVisitor)
        {
            if (pVisitor.ContinueVisiting)
            {
                pVisitor.Depth = pVisitor.Depth + 1;
                try
                {
                    _TMysqlSet mSET = fcRoot as _TMysqlSet;

                    pVisitor.PreExecute(this);

                    int i = 0;
                    for (int lastIndex = mSET.RawTokens.Count() - 1; i <= lastIndex; i++)
                        mSET.RawTokens[i].Iterate(pVisitor);
                    
                    if (_semicolon != null)
                        _semicolon.Iterate(pVisitor);

                    pVisitor.PostExecute(this);
                }   
                catch (Exception)
                {
                }
                finally
                {
                    pVisitor.Depth = pVisitor.Depth - 1;
                }
            }
        }

        /// <summary>
        /// Forces the mysqlsqlstatement unit's static initializer to run before this type is used.
        /// </summary>
        static TMySQLSet()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Units.mysqlsqlstatement).TypeHandle);
        }
        
        /// <summary>
        /// Metaclass for TMySQLSet; its factory method builds statements for a given vendor.
        /// </summary>
        [ComVisible(false), CLSCompliant(false)]
        public class ClassRef : TCustomMySQLStmt.apu
        {
            public static TMySQLSet.ClassRef Instance;
            
            public ClassRef()
            {
                FInstanceTypeHandle = typeof(TMySQLSet).TypeHandle;
                FClassParent = TCustomMySQLStmt.apu.iqw;
            }

            static ClassRef()
            {
                Instance = new ClassRef();
                RuntimeHelpers.RunClassConstructor(typeof(TMySQLSet).TypeHandle);
            }

            public override object __n44d8890f883820620ec58307([DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor)
            {
                return new TMySQLSet(pDbVendor);
            }
        }
    }
} // namespace
