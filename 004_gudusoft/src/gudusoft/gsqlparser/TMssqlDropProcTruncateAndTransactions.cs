/*
 * Six MSSQL statement classes cover DROP PROCEDURE, TRUNCATE TABLE, BEGIN TRAN, SAVE TRAN, COMMIT
 * and ROLLBACK, and each wraps the parse-tree Root that base.DoParseStatement leaves behind. Each
 * DoParseStatement checks that Root is non-null (two classes also check its node type), copies
 * tokens or lists into public fields, and returns 0 on success or -1 otherwise. BuildSql and
 * GetAsPrettyText then join the root's or the fields' tokens with the DmChars separator, and
 * Iterate visits the same tokens in the same order between PreExecute and PostExecute.
 * DoParseStatement must run first, because the other methods read Root or fields that only it
 * fills. Each class nests a vo subclass whose static instance builds the outer statement for a
 * vendor.
 */
namespace gudusoft.gsqlparser
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using Borland.Delphi;
    using gudusoft.gsqlparser.Units;
    using DelphiSystem = Borland.Delphi.Units.System;
    
    
    // //////////////////////////////////////////////////
    //   Dummy statement for MSSQL: DROP Procedure
    //                 sstMssqlDropProcedure
    [TUnitName("gudusoft.gsqlparser.mssqlsqlstatement")]
    internal class TMssqlDropProcedure : TCustomSqlStatement
    {
        
        /// <summary>
        /// Procedure list for this statement; DoParseStatement fills it from the root's
        /// _lstProcedures, BuildSql emits its AsText and Iterate visits it after the DROP and
        /// PROCEDURE tokens.
        /// </summary>
        public TLz_AttrList lstProcedures;
        
        /// <summary>
        /// Rebuilds the text as DROP, PROCEDURE, then the list, with each part added after
        /// DelphiSystem.CharToString(lzbasetype.DmChars). Root must already be a _TMssqlDropProcedure, so
        /// call this only after DoParseStatement returned 0. Any other root fails the cast.
        /// </summary>
        protected internal override void BuildSql()
        {
            _TMssqlDropProcedure RootDropProc = (_TMssqlDropProcedure)(Root);
            FSqlDesc = RootDropProc._stDrop.AsText;
            FSqlDesc = FSqlDesc + DelphiSystem.CharToString(lzbasetype.DmChars) + RootDropProc._stProcedure.AsText;
            // The list part comes from this statement's own lstProcedures rather than from the
            // root, so the rebuilt text holds whatever DoParseStatement put into it.
            FSqlDesc = FSqlDesc + DelphiSystem.CharToString(lzbasetype.DmChars) + lstProcedures.AsText;
        }
        
        protected internal override void clear()
        {
            base.clear();
            // The list is emptied but not freed, so the same object can be filled again by a later
            // DoParseStatement.
            lstProcedures.Clear();
        }
        
        public TMssqlDropProcedure([System.Runtime.InteropServices.DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor) : 
                base(pDbVendor)
        {
            SqlStatementType = TSqlStatementType.sstMssqlDropProcedure;
            // Created here so that clear, BuildSql and Iterate can use it without a null check;
            // only Dispose sets it back to null.
            lstProcedures = new TLz_AttrList(false);
        }
        
        public override void Dispose()
        {
            // The Disposed_ flag makes a second Dispose a no-op; without it a second call would
            // reach lstProcedures.Clear() on the null left by the first call.
            if ( ! Disposed_)
            {
                // The statement's own list is cleared and freed before base.Dispose runs, and the
                // reference is nulled so it cannot be used afterwards.
                lstProcedures.Clear();
                lstProcedures.Free();
                lstProcedures = null;
                base.Dispose();
                Disposed_ = true;
            };
        }
        
        public override int DoParseStatement(TCustomSqlStatement pSql)
        {
            int Result;
            Result = -1;
            // The base call is expected to set Root; its return value is ignored, and the result
            // here depends only on what Root turns out to be.
            base.DoParseStatement(pSql);
            
            if (Root != null)
            {
                // The node type is checked before the cast, so a root of any other kind leaves
                // Result at -1 and lstProcedures untouched.
                if (Root.Nodetype == TNodeTag.T_MssqlDropProcedure)
                {
                    try
                    {
                        _TMssqlDropProcedure RootDropProc = (_TMssqlDropProcedure)(Root);
                        // Hands the root's _lstProcedures and this statement's lstProcedures to
                        // sqlstatement.TLz_listToTLz_AttrList; if that throws, the catch below
                        // leaves Result at -1.
                        sqlstatement.TLz_listToTLz_AttrList(RootDropProc._lstProcedures, lstProcedures);
                        Result = 0;
                    }
                    catch ( Exception )
                    {
                    }
                }
            };
            
            // 0 means Root was non-null, had node type T_MssqlDropProcedure, and the list copy
            // finished without an exception; every other path gives -1.
            return Result;
        }
        
        public override void Iterate(TLzVisitorAbs pVisitor)
        {
            // When the visitor has asked to stop, nothing is visited and Depth is left as it was.
            if (pVisitor.ContinueVisiting)
            {
                // Depth is raised before any child is visited and lowered in the finally block, so
                // it returns to its entry value even when a child throws.
                pVisitor.Depth = pVisitor.Depth + 1;
                try
                {
                    try
                    {
                        // The visit order is PreExecute on the statement, the DROP token, the
                        // PROCEDURE token, the list, then PostExecute. An exception anywhere skips
                        // the rest, including PostExecute, and the catch swallows it.
                        pVisitor.PreExecute(this);
                        _TMssqlDropProcedure RootDropProc = (_TMssqlDropProcedure)(Root);
                        RootDropProc._stDrop.Iterate(pVisitor);
                        RootDropProc._stProcedure.Iterate(pVisitor);
                        lstProcedures.Iterate(pVisitor);
                        pVisitor.PostExecute(this);
                    }
                    catch ( Exception )
                    {
                    }
                } finally {pVisitor.Depth = pVisitor.Depth - 1;}
            }
        }
        /// <summary>
        /// Factory for TMssqlDropProcedure: it records that type's handle and, through the override
        /// below, returns new instances of it.
        /// </summary>
        [CLSCompliant(false)]
        [ComVisible(false)]
        public class all : vo
{
            /// <summary>
            /// Single shared instance, created when the type is first initialised.
            /// </summary>
            public static all iml = new all();
            
            public all()
            {
                FInstanceTypeHandle = typeof(TMssqlDropProcedure).TypeHandle;
                FClassParent = vo.hwv;
            }
            
            /// <summary>
            /// Builds a new TMssqlDropProcedure for the given vendor and returns it as object; the
            /// caller must cast it back.
            /// </summary>
            public override object __n44d8890f883820620ec58307([System.Runtime.InteropServices.DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor)
            {
                object Result = new TMssqlDropProcedure(pDbVendor);
                return Result;
            }
        }
    }
    
    
    // //////////////////////////////////////////////////
    //   Dummy statement for MSSQL: TRUNCATE TABLE
    //                 sstMssqlTruncateTable
    [TUnitName("gudusoft.gsqlparser.mssqlsqlstatement")]
    internal class TMssqlTruncateTable : TCustomSqlStatement
    {
        
        /// <summary>
        /// TRUNCATE keyword token copied from the root's _stTrunacate; it stays null until
        /// DoParseStatement succeeds.
        /// </summary>
        public TSourceToken stTruncate;
        
        /// <summary>
        /// TABLE keyword token copied from the root's _stTable.
        /// </summary>
        public TSourceToken stTable;
        
        /// <summary>
        /// Table name taken from the root's _ndTableName and parsed in place by DoParseStatement
        /// with location eltruncatetable.
        /// </summary>
        public TLz_Attr stTableName;
        
        protected internal override void BuildSql()
        {
            // Unlike the DROP PROCEDURE class, this reads the fields instead of Root, so all three
            // must be set; a null field throws NullReferenceException here.
            FSqlDesc = stTruncate.AsText;
            FSqlDesc = FSqlDesc + DelphiSystem.CharToString(lzbasetype.DmChars) + stTable.AsText;
            FSqlDesc = FSqlDesc + DelphiSystem.CharToString(lzbasetype.DmChars) + stTableName.AsText;
        }
        
        protected internal override void clear()
        {
            // Only the base state is reset; stTruncate, stTable and stTableName keep their values
            // until the next DoParseStatement.
            base.clear();
        }
        
        /// <summary>
        /// Same three parts in the same order as BuildSql, joined by the same separator, but using
        /// each token's AsPrettyText.
        /// </summary>
        protected internal override string GetAsPrettyText()
        {
            string Result;
            Result = stTruncate.AsPrettyText;
            Result = Result + DelphiSystem.CharToString(lzbasetype.DmChars) + stTable.AsPrettyText;
            Result = Result + DelphiSystem.CharToString(lzbasetype.DmChars) + stTableName.AsPrettyText;
            return Result;
        }
        
        public TMssqlTruncateTable([System.Runtime.InteropServices.DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor) : 
                base(pDbVendor)
        {
            SqlStatementType = TSqlStatementType.sstMssqlTruncateTable;
        }
        
        public override void Dispose()
        {
            if ( ! Disposed_)
            {
                // The class owns no resources of its own, so Dispose only guards against a second
                // call before handing off to the base.
                base.Dispose();
                Disposed_ = true;
            };
        }
        
        public override int DoParseStatement(TCustomSqlStatement pSql)
        {
            int Result;
            Result = -1;
            base.DoParseStatement(pSql);
            
            if (Root != null)
            {
                // The node type check guards the cast below; any other root returns -1 with the
                // fields unchanged.
                if (Root.Nodetype == TNodeTag.T_MSsqlTruncateTable)
                {
                    try
                    {
                        _TMssqlTruncateTable RootDropTrunc = (_TMssqlTruncateTable)(Root);
                        stTruncate = RootDropTrunc._stTrunacate;
                        stTable = RootDropTrunc._stTable;
                        // If _ndTableName is not a TLz_Attr, the cast throws and the catch gives
                        // -1, but stTruncate and stTable have already been assigned by then. On
                        // success the name is parsed with this statement as owner and
                        // eltruncatetable as its location.
                        stTableName = ((TLz_Attr)(RootDropTrunc._ndTableName));
                        ((TLz_Attr)(stTableName)).doParse(this, stTableName, TLzOwnerLocation.eltruncatetable);
                        Result = 0;
                    }
                    catch ( Exception )
                    {
                    }
                }
            };
            
            return Result;
        }
        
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
                        // Each part is null-checked, so a statement whose DoParseStatement failed
                        // part way can still be visited; BuildSql has no such checks.
                        if (stTruncate != null)
                        {
                            stTruncate.Iterate(pVisitor);
                        };
                        
                        if (stTable != null)
                        {
                            stTable.Iterate(pVisitor);
                        };
                        
                        if (stTableName != null)
                        {
                            stTableName.Iterate(pVisitor);
                        };
                        pVisitor.PostExecute(this);
                    }
                    catch ( Exception )
                    {
                    }
                } finally {pVisitor.Depth = pVisitor.Depth - 1;}
            }
        }
        [CLSCompliant(false)]
        [ComVisible(false)]
        public class alm : vo
{
            public static alm imm = new alm();
            
            public alm()
            {
                FInstanceTypeHandle = typeof(TMssqlTruncateTable).TypeHandle;
                FClassParent = vo.hwv;
            }
            
            public override object __n44d8890f883820620ec58307([System.Runtime.InteropServices.DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor)
            {
                object Result = new TMssqlTruncateTable(pDbVendor);
                return Result;
            }
        }
    }
    
    
    // ////////////////////////
    //  Dummy statement for MSSQL: 
    //      BEGIN { TRAN| TRANSACTION } [ transaction_name ] [ WITH MARK [ 'description' ] ]
    [TUnitName("gudusoft.gsqlparser.mssqlsqlstatement")]
    internal class TMssqlBeginTran : TCustomSqlStatement
    {
        
        /// <summary>
        /// Transaction name token from the root's _stTransactionName, or null when the statement
        /// names no transaction.
        /// </summary>
        public TSourceToken TransactionNameToken;
        
        /// <summary>
        /// True when the root holds a _stWith token; it is set only by DoParseStatement.
        /// </summary>
        public bool isWithMark;
        
        /// <summary>
        /// True when the root holds a _stDistributed token.
        /// </summary>
        public bool isDistributed;
        
        /// <summary>
        /// Description token after WITH MARK, or null when none was given.
        /// </summary>
        public TSourceToken WithMarkDescriptionToken;
        
        protected internal override void BuildSql()
        {
            FSqlDesc = "";
            _TMssqlBeginTran RootBeginTran = (_TMssqlBeginTran)(Root);
            FSqlDesc = RootBeginTran._stBegin.AsText;
            // The DISTRIBUTED token is optional and sits between BEGIN and TRAN. For example, a
            // root holding BEGIN, TRAN and a name t1, with no DISTRIBUTED or WITH, yields BEGIN,
            // separator, TRAN, separator, t1.
            if (RootBeginTran._stDistributed != null)
            {
                FSqlDesc = FSqlDesc + DelphiSystem.CharToString(lzbasetype.DmChars) + RootBeginTran._stDistributed.AsText;
            };
            FSqlDesc = FSqlDesc + DelphiSystem.CharToString(lzbasetype.DmChars) + RootBeginTran._stTran.AsText;
            // The parts are nested: WITH and MARK are written only when a name exists, and a
            // description only when WITH exists. _stMark is not null-checked, so it must be set
            // whenever _stWith is.
            if (RootBeginTran._stTransactionName != null)
            {
                FSqlDesc = FSqlDesc + DelphiSystem.CharToString(lzbasetype.DmChars) + RootBeginTran._stTransactionName.AsText;
                if (RootBeginTran._stWith != null)
                {
                    FSqlDesc = FSqlDesc + DelphiSystem.CharToString(lzbasetype.DmChars) + RootBeginTran._stWith.AsText;
                    FSqlDesc = FSqlDesc + DelphiSystem.CharToString(lzbasetype.DmChars) + RootBeginTran._stMark.AsText;
                    if (RootBeginTran._stDescription != null)
                    {
                        FSqlDesc = FSqlDesc + DelphiSystem.CharToString(lzbasetype.DmChars) + RootBeginTran._stDescription.AsText;
                    };
                };
            };
        }
        
        protected internal override void clear()
        {
            base.clear();
        }
        
        protected internal override string GetAsPrettyText()
        {
            string Result;
            Result = "";
            // Mirrors BuildSql part for part, with the same optional nesting, but reads
            // AsPrettyText from each root token.
            _TMssqlBeginTran RootBeginTran = (_TMssqlBeginTran)(Root);
            Result = RootBeginTran._stBegin.AsPrettyText;
            if (RootBeginTran._stDistributed != null)
            {
                Result = Result + DelphiSystem.CharToString(lzbasetype.DmChars) + RootBeginTran._stDistributed.AsPrettyText;
            };
            Result = Result + DelphiSystem.CharToString(lzbasetype.DmChars) + RootBeginTran._stTran.AsPrettyText;
            if (RootBeginTran._stTransactionName != null)
            {
                Result = Result + DelphiSystem.CharToString(lzbasetype.DmChars) + RootBeginTran._stTransactionName.AsPrettyText;
                if (RootBeginTran._stWith != null)
                {
                    Result = Result + DelphiSystem.CharToString(lzbasetype.DmChars) + RootBeginTran._stWith.AsPrettyText;
                    Result = Result + DelphiSystem.CharToString(lzbasetype.DmChars) + RootBeginTran._stMark.AsPrettyText;
                    if (RootBeginTran._stDescription != null)
                    {
                        Result = Result + DelphiSystem.CharToString(lzbasetype.DmChars) + RootBeginTran._stDescription.AsPrettyText;
                    };
                };
            };
            return Result;
        }
        
        public TMssqlBeginTran([System.Runtime.InteropServices.DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor) : 
                base(pDbVendor)
        {
            SqlStatementType = TSqlStatementType.sstMssqlBeginTran;
        }
        
        public override void Dispose()
        {
            if ( ! Disposed_)
            {
                base.Dispose();
                Disposed_ = true;
            };
        }
        
        public override int DoParseStatement(TCustomSqlStatement pSql)
        {
            int Result;
            Result = -1;
            base.DoParseStatement(pSql);
            
            if (Root != null)
            {
                // There is no node type check here; a root that is not a _TMssqlBeginTran makes
                // the cast throw, the catch swallows it, and Result stays -1.
                try
                {
                    _TMssqlBeginTran RootBeginTran = (_TMssqlBeginTran)(Root);
                    TransactionNameToken = RootBeginTran._stTransactionName;
                    // The two flags record only whether the optional tokens are present; the
                    // tokens themselves stay on the root and are read from there by BuildSql and
                    // Iterate.
                    isDistributed = RootBeginTran._stDistributed != null;
                    isWithMark = RootBeginTran._stWith != null;
                    WithMarkDescriptionToken = RootBeginTran._stDescription;
                    Result = 0;
                }
                catch ( Exception )
                {
                }
            };
            
            return Result;
        }
        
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
                        // Visits the root's tokens in the same order and with the same nesting as
                        // BuildSql, so a visitor sees them in text order.
                        _TMssqlBeginTran RootBeginTran = (_TMssqlBeginTran)(Root);
                        RootBeginTran._stBegin.Iterate(pVisitor);
                        if (RootBeginTran._stDistributed != null)
                        {
                            RootBeginTran._stDistributed.Iterate(pVisitor);
                        };
                        RootBeginTran._stTran.Iterate(pVisitor);
                        if (RootBeginTran._stTransactionName != null)
                        {
                            RootBeginTran._stTransactionName.Iterate(pVisitor);
                            if (RootBeginTran._stWith != null)
                            {
                                RootBeginTran._stWith.Iterate(pVisitor);
                                RootBeginTran._stMark.Iterate(pVisitor);
                                if (RootBeginTran._stDescription != null)
                                {
                                    RootBeginTran._stDescription.Iterate(pVisitor);
                                }
                            }
                        };
                        pVisitor.PostExecute(this);
                    }
                    catch ( Exception )
                    {
                    }
                } finally {pVisitor.Depth = pVisitor.Depth - 1;}
            }
        }
        [CLSCompliant(false)]
        [ComVisible(false)]
        public class aln : vo
{
            public static aln imn = new aln();
            
            public aln()
            {
                FInstanceTypeHandle = typeof(TMssqlBeginTran).TypeHandle;
                FClassParent = vo.hwv;
            }
            
            public override object __n44d8890f883820620ec58307([System.Runtime.InteropServices.DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor)
            {
                object Result = new TMssqlBeginTran(pDbVendor);
                return Result;
            }
        }
    }
    
    
    // ////////////////////////
    //  Dummy statement for MSSQL: SAVE TRANSACTION transaction_name | @savepoint_variable
    [TUnitName("gudusoft.gsqlparser.mssqlsqlstatement")]
    internal class TMssqlSaveTran : TCustomSqlStatement
    {
        
        /// <summary>
        /// Copied from the root's _transtype by DoParseStatement; nothing else in this class reads
        /// it.
        /// </summary>
        public int transtype;
        
        /// <summary>
        /// Transaction or savepoint name token from the root's _transname, or null.
        /// </summary>
        public TSourceToken transname;
        
        protected internal override void BuildSql()
        {
            _TMssqlDummyStmt RootDummy = (_TMssqlDummyStmt)(Root);
            // RawTokens[0] is read with no count check, so the root needs at least one raw token.
            // A second raw token is added when present, and transname last, so two raw tokens plus
            // a name give three parts joined by two separators.
            FSqlDesc = RootDummy.RawTokens[0].AsText;
            if (RootDummy.RawTokens.Count() > 1)
            {
                FSqlDesc = FSqlDesc + DelphiSystem.CharToString(lzbasetype.DmChars) + RootDummy.RawTokens[1].AsText;
            };
            if (transname != null)
            {
                FSqlDesc = FSqlDesc + DelphiSystem.CharToString(lzbasetype.DmChars) + transname.AsText;
            };
        }
        
        protected internal override void clear()
        {
            base.clear();
        }
        
        protected internal override string GetAsPrettyText()
        {
            // Same parts and order as BuildSql, using AsPrettyText.
            _TMssqlDummyStmt RootCommit = (_TMssqlDummyStmt)(Root);
            string Result = RootCommit.RawTokens[0].AsPrettyText;
            if (RootCommit.RawTokens.Count() > 1)
            {
                Result = Result + DelphiSystem.CharToString(lzbasetype.DmChars) + RootCommit.RawTokens[1].AsPrettyText;
            };
            if (transname != null)
            {
                Result = Result + DelphiSystem.CharToString(lzbasetype.DmChars) + transname.AsPrettyText;
            };
            return Result;
        }
        
        public TMssqlSaveTran([System.Runtime.InteropServices.DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor) : 
                base(pDbVendor)
        {
            SqlStatementType = TSqlStatementType.sstMssqlSaveTran;
        }
        
        public override void Dispose()
        {
            if ( ! Disposed_)
            {
                base.Dispose();
                Disposed_ = true;
            };
        }
        
        public override int DoParseStatement(TCustomSqlStatement pSql)
        {
            int Result;
            Result = -1;
            base.DoParseStatement(pSql);
            
            if (Root != null)
            {
                // Here the cast sits outside any try block, so a root that is not a
                // _TMssqlDummyStmt raises InvalidCastException to the caller instead of returning
                // -1. A null Root still gives -1.
                _TMssqlDummyStmt RootCommit = (_TMssqlDummyStmt)(Root);
                transtype = RootCommit._transtype;
                transname = RootCommit._transname;
                Result = 0;
            }
            
            return Result;
        }
        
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
                        _TMssqlDummyStmt RootCommit = (_TMssqlDummyStmt)(Root);
                        // Same token order as BuildSql: the first raw token, the second when it
                        // exists, then transname when set.
                        RootCommit.RawTokens[0].Iterate(pVisitor);
                        if (RootCommit.RawTokens.Count() > 1)
                        {
                            RootCommit.RawTokens[1].Iterate(pVisitor);
                        };
                        if (transname != null)
                        {
                            transname.Iterate(pVisitor);
                        };
                        pVisitor.PostExecute(this);
                    }
                    catch ( Exception )
                    {
                    }
                } finally {pVisitor.Depth = pVisitor.Depth - 1;}
            }
        }
        [CLSCompliant(false)]
        [ComVisible(false)]
        public class alo : vo
{
            public static alo imo = new alo();
            
            public alo()
            {
                FInstanceTypeHandle = typeof(TMssqlSaveTran).TypeHandle;
                FClassParent = vo.hwv;
            }
            
            public override object __n44d8890f883820620ec58307([System.Runtime.InteropServices.DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor)
            {
                object Result = new TMssqlSaveTran(pDbVendor);
                return Result;
            }
        }
    }
    
    
    // //////////////////////////////////////////////////
    //   Dummy statement for MSSQL: COMMIT
    //                 sstMssqlCommit
    [TUnitName("gudusoft.gsqlparser.mssqlsqlstatement")]
    internal class TMssqlCommit : TCustomSqlStatement
    {
        
        /// <summary>
        /// Set to RawTokens[1] only when the root's _transtype is 2; otherwise null.
        /// </summary>
        public TSourceToken stWork;
        
        /// <summary>
        /// Set to RawTokens[1] when _transtype is 3 or 4; otherwise null.
        /// </summary>
        public TSourceToken stTran;
        
        /// <summary>
        /// Name token copied from the root's _transname whatever the transtype.
        /// </summary>
        public TSourceToken transname;
        
        protected internal override void BuildSql()
        {
            _TMssqlDummyStmt RootDummy = (_TMssqlDummyStmt)(Root);
            // After the first raw token, at most one of stWork and stTran is written, because
            // DoParseStatement never sets both; stWork wins if both are set some other way.
            // transname follows when present.
            FSqlDesc = RootDummy.RawTokens[0].AsText;
            if (stWork != null)
            {
                FSqlDesc = FSqlDesc + DelphiSystem.CharToString(lzbasetype.DmChars) + stWork.AsText;
            }
            else
            {
                if (stTran != null)
                {
                    FSqlDesc = FSqlDesc + DelphiSystem.CharToString(lzbasetype.DmChars) + stTran.AsText;
                }
            };
            if (transname != null)
            {
                FSqlDesc = FSqlDesc + DelphiSystem.CharToString(lzbasetype.DmChars) + transname.AsText;
            };
        }
        
        protected internal override void clear()
        {
            base.clear();
        }
        
        protected internal override string GetAsPrettyText()
        {
            _TMssqlDummyStmt RootCommit = (_TMssqlDummyStmt)(Root);
            // Same choice and order as BuildSql, using AsPrettyText.
            string Result = RootCommit.RawTokens[0].AsPrettyText;
            if (stWork != null)
            {
                Result = Result + DelphiSystem.CharToString(lzbasetype.DmChars) + stWork.AsPrettyText;
            }
            else
            {
                if (stTran != null)
                {
                    Result = Result + DelphiSystem.CharToString(lzbasetype.DmChars) + stTran.AsPrettyText;
                }
            };
            if (transname != null)
            {
                Result = Result + DelphiSystem.CharToString(lzbasetype.DmChars) + transname.AsPrettyText;
            };
            return Result;
        }
        
        public TMssqlCommit([System.Runtime.InteropServices.DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor) : 
                base(pDbVendor)
        {
            SqlStatementType = TSqlStatementType.sstMssqlCommit;
        }
        
        public override void Dispose()
        {
            if ( ! Disposed_)
            {
                base.Dispose();
                Disposed_ = true;
            };
        }
        
        public override int DoParseStatement(TCustomSqlStatement pSql)
        {
            int Result;
            Result = -1;
            base.DoParseStatement(pSql);
            
            if (Root != null)
            {
                _TMssqlDummyStmt RootCommit = (_TMssqlDummyStmt)(Root);
                // _transtype selects which field gets the second raw token: 1 clears both, 2 puts
                // it in stWork, and 3 or 4 put it in stTran. For example, with _transtype 2,
                // BuildSql yields RawTokens[0], separator, RawTokens[1]. Any other value leaves
                // stWork and stTran as they were, and the cast, like SAVE's, is outside any try
                // block.
                if (RootCommit._transtype == 1)
                {
                    stWork = null;
                    stTran = null;
                }
                else if (RootCommit._transtype == 2)
                {
                    stWork = RootCommit.RawTokens[1];
                    stTran = null;
                }
                else if (RootCommit._transtype == 3)
                {
                    stWork = null;
                    stTran = RootCommit.RawTokens[1];
                }
                else if (RootCommit._transtype == 4)
                {
                    stWork = null;
                    stTran = RootCommit.RawTokens[1];
                };
                // Copied after the branch on every path, so the name is kept whatever _transtype
                // is.
                transname = RootCommit._transname;
                Result = 0;
            }
            
            return Result;
        }
        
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
                        _TMssqlDummyStmt RootCommit = (_TMssqlDummyStmt)(Root);
                        // Visits in text order: the first raw token, then stWork or else stTran,
                        // then transname.
                        RootCommit.RawTokens[0].Iterate(pVisitor);
                        if (stWork != null)
                        {
                            stWork.Iterate(pVisitor);
                        }
                        else
                        {
                            if (stTran != null)
                            {
                                stTran.Iterate(pVisitor);
                            }
                        };
                        if (transname != null)
                        {
                            transname.Iterate(pVisitor);
                        };
                        pVisitor.PostExecute(this);
                    }
                    catch ( Exception )
                    {
                    }
                } finally {pVisitor.Depth = pVisitor.Depth - 1;}
            }
        }
        [CLSCompliant(false)]
        [ComVisible(false)]
        public class alp : vo
{
            /// <summary>
            /// Shared factory instance whose override returns new TMssqlCommit objects.
            /// </summary>
            public static alp imp = new alp();
            
            public alp()
            {
                // Records the TMssqlCommit type handle and sets the parent to vo.hwv, in the same
                // way as the other factories here.
                FInstanceTypeHandle = typeof(TMssqlCommit).TypeHandle;
                FClassParent = vo.hwv;
            }
            
            public override object __n44d8890f883820620ec58307([System.Runtime.InteropServices.DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor)
            {
                object Result = new TMssqlCommit(pDbVendor);
                return Result;
            }
        }
    }
    
    
    // //////////////////////////////////////////////////
    //   Dummy statement for MSSQL: RollBack
    //                 sstMssqlRollback
    [TUnitName("gudusoft.gsqlparser.mssqlsqlstatement")]
    internal class TMssqlRollback : TCustomSqlStatement
    {
        
        /// <summary>
        /// Same role as in TMssqlCommit: RawTokens[1] when _transtype is 2, else null.
        /// </summary>
        public TSourceToken stWork;
        
        /// <summary>
        /// RawTokens[1] when _transtype is 3 or 4, else null.
        /// </summary>
        public TSourceToken stTran;
        
        public TSourceToken transname;
        
        protected internal override void BuildSql()
        {
            _TMssqlDummyStmt RootDummy = (_TMssqlDummyStmt)(Root);
            // Builds the same shape as TMssqlCommit: the first raw token, then stWork or else
            // stTran, then transname when set.
            FSqlDesc = RootDummy.RawTokens[0].AsText;
            if (stWork != null)
            {
                FSqlDesc = FSqlDesc + DelphiSystem.CharToString(lzbasetype.DmChars) + stWork.AsText;
            }
            else
            {
                if (stTran != null)
                {
                    FSqlDesc = FSqlDesc + DelphiSystem.CharToString(lzbasetype.DmChars) + stTran.AsText;
                }
            };
            if (transname != null)
            {
                FSqlDesc = FSqlDesc + DelphiSystem.CharToString(lzbasetype.DmChars) + transname.AsText;
            };
        }
        
        protected internal override void clear()
        {
            base.clear();
        }
        
        protected internal override string GetAsPrettyText()
        {
            // Pretty form of the same parts in the same order.
            _TMssqlDummyStmt RootCommit = (_TMssqlDummyStmt)(Root);
            string Result = RootCommit.RawTokens[0].AsPrettyText;
            if (stWork != null)
            {
                Result = Result + DelphiSystem.CharToString(lzbasetype.DmChars) + stWork.AsPrettyText;
            }
            else
            {
                if (stTran != null)
                {
                    Result = Result + DelphiSystem.CharToString(lzbasetype.DmChars) + stTran.AsPrettyText;
                }
            };
            if (transname != null)
            {
                Result = Result + DelphiSystem.CharToString(lzbasetype.DmChars) + transname.AsPrettyText;
            };
            return Result;
        }
        
        public TMssqlRollback([System.Runtime.InteropServices.DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor) : 
                base(pDbVendor)
        {
            SqlStatementType = TSqlStatementType.sstMssqlRollback;
        }
        
        public override void Dispose()
        {
            if ( ! Disposed_)
            {
                base.Dispose();
                Disposed_ = true;
            };
        }
        
        public override int DoParseStatement(TCustomSqlStatement pSql)
        {
            int Result;
            Result = -1;
            base.DoParseStatement(pSql);
            
            if (Root != null)
            {
                _TMssqlDummyStmt RootCommit = (_TMssqlDummyStmt)(Root);
                // Same _transtype mapping as TMssqlCommit, including leaving both fields unchanged
                // for values outside 1 to 4 and the unguarded cast.
                if (RootCommit._transtype == 1)
                {
                    stWork = null;
                    stTran = null;
                }
                else if (RootCommit._transtype == 2)
                {
                    stWork = RootCommit.RawTokens[1];
                    stTran = null;
                }
                else if (RootCommit._transtype == 3)
                {
                    stWork = null;
                    stTran = RootCommit.RawTokens[1];
                }
                else if (RootCommit._transtype == 4)
                {
                    stWork = null;
                    stTran = RootCommit.RawTokens[1];
                };
                // The name is taken from the root whatever _transtype holds.
                transname = RootCommit._transname;
                Result = 0;
            }
            
            return Result;
        }
        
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
                        _TMssqlDummyStmt RootCommit = (_TMssqlDummyStmt)(Root);
                        // Visit order matches BuildSql, so the visitor sees the tokens in text
                        // order.
                        RootCommit.RawTokens[0].Iterate(pVisitor);
                        if (stWork != null)
                        {
                            stWork.Iterate(pVisitor);
                        }
                        else
                        {
                            if (stTran != null)
                            {
                                stTran.Iterate(pVisitor);
                            }
                        };
                        if (transname != null)
                        {
                            transname.Iterate(pVisitor);
                        };
                        pVisitor.PostExecute(this);
                    }
                    catch ( Exception )
                    {
                    }
                } finally {pVisitor.Depth = pVisitor.Depth - 1;}
            }
        }
        [CLSCompliant(false)]
        [ComVisible(false)]
        public class alq : vo
{
            /// <summary>
            /// Shared factory instance for TMssqlRollback.
            /// </summary>
            public static alq imq = new alq();
            
            public alq()
            {
                FInstanceTypeHandle = typeof(TMssqlRollback).TypeHandle;
                FClassParent = vo.hwv;
            }
            
            /// <summary>
            /// Returns a new TMssqlRollback for the vendor, typed as object.
            /// </summary>
            public override object __n44d8890f883820620ec58307([System.Runtime.InteropServices.DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor)
            {
                object Result = new TMssqlRollback(pDbVendor);
                return Result;
            }
        }
    }
}
