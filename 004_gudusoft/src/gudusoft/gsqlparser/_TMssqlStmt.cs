/*
 * Wraps one SQL Server statement node from the parse tree. DoParse reads the tag of _sqlstmtnode,
 * builds the matching TCustomSqlStatement subclass for the MSSQL vendor, links it to the node,
 * copies the semicolon flag and the four stored callback handlers into it, and runs the
 * statement's own parse. Text output, pretty text (through the _TMssqlStmtPP made by CreatePP),
 * p3_subnode and visitor walks all pass through to that built statement, so they depend on DoParse
 * having run on a non-null node. Each callback is kept in a single slot: adding a handler replaces
 * the stored one, and removing it clears the slot only when it matches. Dispose frees the built
 * statement once.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace gudusoft.gsqlparser
{
    internal class _TMssqlStmt : _TMssqlElement
    {
        /// <summary>
        /// Each of these four fields holds one delegate, not a chain. They are written only through
        /// the Set methods, the set_ accessors and the events below. DoParse copies all four into
        /// the built statement, and AddEvent refills the two token handlers from another statement.
        /// </summary>
        internal TOnStatementFieldEvent FOnStatementField;
        internal TOnStatementTableEvent FOnStatementTable;
        internal TOnFieldTokenEvent FOnFieldToken;
        internal TOnTableTokenEvent FOnTableToken;
        /// <summary>
        /// Its Nodetype decides which statement class DoParse builds. When it is null, DoParse
        /// builds nothing and _sqlstmt keeps its previous value. DoClear resets it to null.
        /// </summary>
        public TLz_Node _sqlstmtnode;
        /// <summary>
        /// Built by DoParse and owned here: Dispose frees it. Until DoParse succeeds it is null,
        /// and GetAsText then returns "".
        /// </summary>
        public TCustomSqlStatement _sqlstmt;
        public TSourceToken _semiColon;

        /// <summary>
        /// All three references start null, so GetAsText returns "" and Dispose has nothing to free
        /// until DoParse runs.
        /// </summary>
        public _TMssqlStmt(TLzComponent AOwner) : base(AOwner)
        {
            Nodetype = TNodeTag.T_MssqlStmt;
            _sqlstmtnode = null;
            _sqlstmt = null;
            _semiColon = null;
        }

        /// <summary>
        /// Plain assignment that overwrites any earlier handler. The set_ accessor and the event's
        /// add both end up here.
        /// </summary>
        internal void SetOnStatementField(TOnStatementFieldEvent Value)
        {
            FOnStatementField = Value;
        }

        internal void SetOnStatementTable(TOnStatementTableEvent Value)
        {
            FOnStatementTable = Value;
        }

        internal void SetOnFieldToken(TOnFieldTokenEvent Value)
        {
            FOnFieldToken = Value;
        }

        internal void SetOnTableToken(TOnTableTokenEvent Value)
        {
            FOnTableToken = Value;
        }

        internal void BuildSql()
        {
        }

        /// <summary>
        /// Falls back to "" when no statement was built, for example when no node was set before
        /// DoParse.
        /// </summary>
        protected internal override string GetAsText()
        {
            string text = "";
            if (_sqlstmt != null)
            {
                text = _sqlstmt.AsText;
            }
            return text;
        }

        /// <summary>
        /// Base clearing runs first. Only the node reference is dropped here: the built _sqlstmt is
        /// kept and is freed later by Dispose.
        /// </summary>
        protected internal override int DoClear()
        {
            base.DoClear();
            _sqlstmtnode = null;
            return 0;
        }

        /// <summary>
        /// Lazy and idempotent: the pretty printer is created on the first call and reused on every
        /// later call.
        /// </summary>
        protected internal override void CreatePP()
        {
            if (fPP == null)
            {
                fPP = new _TMssqlStmtPP(this);
            }
        }

        /// <summary>
        /// Copies only the table-token and field-token handlers from psql. The statement-level
        /// field and table handlers stored here are left as they are.
        /// </summary>
        protected internal void AddEvent(TCustomSqlStatement psql)
        {
            set_OnTableToken(psql.get_OnTableToken());
            set_OnFieldToken(psql.get_OnFieldToken());
        }

        /// <summary>
        /// Needs _sqlstmt to be set, because it calls into it with no null check. It passes this
        /// wrapper as the owner, together with zero and default location arguments.
        /// </summary>
        protected internal override void p3_subnode()
        {
            _sqlstmt.ppv3(this, false, 0, 0, null, default(TLzOwnerLocation));
        }

        /// <summary>
        /// The Disposed_ flag makes repeat calls no-ops. The built statement is freed before base
        /// disposal, and the flag is set only after both steps.
        /// </summary>
        public override void Dispose()
        {
            if (!Disposed_)
            {
                if (_sqlstmt != null)
                {
                    _sqlstmt.Free();
                }
                base.Dispose();
                Disposed_ = true;
            }
        }

        /// <summary>
        /// Base parsing runs first. The return value is 0 in every path, so success can only be
        /// read from _sqlstmt.IsParsed.
        /// </summary>
        protected internal override int DoParse(TCustomSqlStatement psql)
        {
            base.DoParse(psql);
            if (_sqlstmtnode != null)
            {
                // Any exception raised while building or parsing is caught and discarded, and the
                // method still returns 0. If the throw happens after assignment, the statement
                // stays in _sqlstmt, but IsParsed is not set to true here.
                try
                {
                    // Maps the node tag to a statement class. For example, T_SelectStmt builds
                    // TSelectSqlStatement, and T_MssqlGoto builds TMssqlGoTo. Any tag not listed
                    // falls to the default case and builds TUnknownSqlStatement, so _sqlstmt is
                    // non-null once the switch completes.
                    switch (_sqlstmtnode.Nodetype)
                    {
                        case TNodeTag.T_SelectStmt:
                            _sqlstmt = new TSelectSqlStatement(TDbVendor.DbVMssql);
                            break;
                        case TNodeTag.T_UpdateStmt:
                            _sqlstmt = new TUpdateSqlStatement(TDbVendor.DbVMssql);
                            break;
                        case TNodeTag.T_MSsqlTruncateTable:
                            _sqlstmt = new TMssqlTruncateTable(TDbVendor.DbVMssql);
                            break;
                        case TNodeTag.T_InsertStmt:
                            _sqlstmt = new TInsertSqlStatement(TDbVendor.DbVMssql);
                            break;
                        case TNodeTag.T_MssqlUpdateText:
                            _sqlstmt = new TMssqlUpdateText(TDbVendor.DbVMssql);
                            break;
                        case TNodeTag.T_DeleteStmt:
                            _sqlstmt = new TDeleteSqlStatement(TDbVendor.DbVMssql);
                            break;
                        case TNodeTag.T_CreateTableStmt:
                            _sqlstmt = new TCreateTableSqlStatement(TDbVendor.DbVMssql);
                            break;
                        case TNodeTag.T_CreateViewStmt:
                            _sqlstmt = new TCreateViewSqlStatement(TDbVendor.DbVMssql);
                            break;
                        case TNodeTag.T_AlterTableStmt:
                            _sqlstmt = new TAlterTableStatement(TDbVendor.DbVMssql);
                            break;
                        case TNodeTag.T_MssqlBlock:
                            _sqlstmt = new TMssqlBlock(TDbVendor.DbVMssql);
                            break;
                        case TNodeTag.T_MssqlFetch:
                            _sqlstmt = new TMssqlFetch(TDbVendor.DbVMssql);
                            break;
                        case TNodeTag.T_MssqlSet:
                            _sqlstmt = new TMssqlSet(TDbVendor.DbVMssql);
                            break;
                        case TNodeTag.T_MssqlExecute:
                            _sqlstmt = new TMssqlExecute(TDbVendor.DbVMssql);
                            break;
                        case TNodeTag.T_MssqlExecuteAs:
                            _sqlstmt = new TMssqlExecuteAs(TDbVendor.DbVMssql);
                            break;
                        case TNodeTag.T_MssqlIfelse:
                            _sqlstmt = new TMssqlIfElse(TDbVendor.DbVMssql);
                            break;
                        case TNodeTag.T_MssqlCreateprocedure:
                            _sqlstmt = new TMssqlCreateProcedure(TDbVendor.DbVMssql);
                            break;
                        case TNodeTag.T_MssqlCreatefunction:
                            _sqlstmt = new TMssqlCreateFunction(TDbVendor.DbVMssql);
                            break;
                        case TNodeTag.T_MssqlCreatetrigger:
                            _sqlstmt = new TMssqlCreateTrigger(TDbVendor.DbVMssql);
                            break;
                        case TNodeTag.T_MssqlReturn:
                            _sqlstmt = new TMssqlReturn(TDbVendor.DbVMssql);
                            break;
                        case TNodeTag.T_MssqlPrint:
                            _sqlstmt = new TMssqlPrint(TDbVendor.DbVMssql);
                            break;
                        case TNodeTag.T_MssqlUse:
                            _sqlstmt = new TMssqlUse(TDbVendor.DbVMssql);
                            break;
                        case TNodeTag.T_MssqlGo:
                            _sqlstmt = new TMssqlGo(TDbVendor.DbVMssql);
                            break;
                        case TNodeTag.T_MssqlRevert:
                            _sqlstmt = new TMssqlRevert(TDbVendor.DbVMssql);
                            break;
                        case TNodeTag.T_MssqlGrant:
                            _sqlstmt = new TMssqlGrant(TDbVendor.DbVMssql);
                            break;
                        case TNodeTag.T_MssqlWithas:
                            _sqlstmt = new TMssqlWithas(TDbVendor.DbVMssql);
                            break;
                        case TNodeTag.T_MssqlDeclare:
                            _sqlstmt = new TMssqlDeclare(TDbVendor.DbVMssql);
                            break;
                        case TNodeTag.T_MssqlContinue:
                            _sqlstmt = new TMssqlContinue(TDbVendor.DbVMssql);
                            break;
                        case TNodeTag.T_MssqlBreak:
                            _sqlstmt = new TMssqlBreak(TDbVendor.DbVMssql);
                            break;
                        case TNodeTag.T_MssqlOpen:
                            _sqlstmt = new TMssqlOpen(TDbVendor.DbVMssql);
                            break;
                        case TNodeTag.T_MssqlClose:
                            _sqlstmt = new TMssqlClose(TDbVendor.DbVMssql);
                            break;
                        case TNodeTag.T_MssqlBulkInsert:
                            _sqlstmt = new TMssqlBulkInsert(TDbVendor.DbVMssql);
                            break;
                        case TNodeTag.T_MssqlDeallocate:
                            _sqlstmt = new TMssqlDeallocate(TDbVendor.DbVMssql);
                            break;
                        case TNodeTag.T_ErrorStmt:
                            _sqlstmt = new TMssqlErrorStmt(TDbVendor.DbVMssql);
                            break;
                        case TNodeTag.T_MssqlRaiserror:
                            _sqlstmt = new TMssqlRaiserror(TDbVendor.DbVMssql);
                            break;
                        case TNodeTag.T_MssqlLabel:
                            _sqlstmt = new TMssqlLabel(TDbVendor.DbVMssql);
                            break;
                        case TNodeTag.T_MssqlGoto:
                            _sqlstmt = new TMssqlGoTo(TDbVendor.DbVMssql);
                            break;
                        case TNodeTag.T_MssqlDropView:
                            _sqlstmt = new TMssqlDropView(TDbVendor.DbVMssql);
                            break;
                        case TNodeTag.T_MssqlDropTable:
                            _sqlstmt = new TMssqlDropTable(TDbVendor.DbVMssql);
                            break;
                        case TNodeTag.T_MssqlDropProcedure:
                            _sqlstmt = new TMssqlDropProcedure(TDbVendor.DbVMssql);
                            break;
                        case TNodeTag.T_MssqlDropIndex:
                            _sqlstmt = new TMssqlDropIndex(TDbVendor.DbVMssql);
                            break;
                        case TNodeTag.T_MssqlDropDbObject:
                            _sqlstmt = new TMssqlDropDbObject(TDbVendor.DbVMssql);
                            break;
                        case TNodeTag.T_Mssqlupdatestatistics:
                            _sqlstmt = new TMssqlUpdateStatistics(TDbVendor.DbVMssql);
                            break;
                        case TNodeTag.T_MssqlStmtStub:
                            _sqlstmt = new TMssqlStmtStub(TDbVendor.DbVMssql);
                            break;
                        // T_MssqlDrop reuses the generic dummy class but forces its statement type
                        // to sstMssqlDrop. This lets callers tell it apart from the dummy-backed
                        // tags below, which keep whatever type the dummy class gives them.
                        case TNodeTag.T_MssqlDrop:
                            _sqlstmt = new TMssqlDummyStmt(TDbVendor.DbVMssql);
                            _sqlstmt.SqlStatementType = TSqlStatementType.sstMssqlDrop;
                            break;
                        case TNodeTag.T_MssqlBeginTran:
                            _sqlstmt = new TMssqlBeginTran(TDbVendor.DbVMssql);
                            break;
                        case TNodeTag.T_MssqlSaveTrans:
                            _sqlstmt = new TMssqlSaveTran(TDbVendor.DbVMssql);
                            break;
                        case TNodeTag.T_MssqlCommit:
                            _sqlstmt = new TMssqlCommit(TDbVendor.DbVMssql);
                            break;
                        case TNodeTag.T_MssqlRollback:
                            _sqlstmt = new TMssqlRollback(TDbVendor.DbVMssql);
                            break;
                        // These six tags share one placeholder class. They are not told apart:
                        // each gets the same TMssqlDummyStmt with no type change.
                        case TNodeTag.T_MssqlDummyStmt:
                        case TNodeTag.T_MssqlDBCC:
                        case TNodeTag.T_MssqlRestore:
                        case TNodeTag.T_MssqlBackup:
                        case TNodeTag.T_MssqlRevoke:
                        case TNodeTag.T_MssqlReadText:
                            _sqlstmt = new TMssqlDummyStmt(TDbVendor.DbVMssql);
                            break;
                        case TNodeTag.T_CreateIndexStmt:
                            _sqlstmt = new TCreateIndexSqlStatement(TDbVendor.DbVMssql);
                            break;
                        case TNodeTag.T_MssqlWaitfor:
                            _sqlstmt = new TMssqlWaitFor(TDbVendor.DbVMssql);
                            break;
                        case TNodeTag.T_MssqlEndConversation:
                            _sqlstmt = new TMssqlEndConversation(TDbVendor.DbVMssql);
                            break;
                        case TNodeTag.T_MssqlBeginDialog:
                            _sqlstmt = new TMssqlBeginDialog(TDbVendor.DbVMssql);
                            break;
                        case TNodeTag.T_MssqlSendOnConversation:
                            _sqlstmt = new TMssqlSendOnConversation(TDbVendor.DbVMssql);
                            break;
                        case TNodeTag.T_MergeStmt:
                            _sqlstmt = new TMergeSqlStatement(TDbVendor.DbVMssql);
                            break;
                        default:
                            _sqlstmt = new TUnknownSqlStatement(TDbVendor.DbVMssql);
                            break;
                    }

                    // The statement parses from this node. The semicolon flag is normally taken
                    // from the node's own _stTA.
                    _sqlstmt.Root = _sqlstmtnode;
                    _sqlstmt.SemiColonEnded = _sqlstmtnode._stTA;
                    // When the built statement reports sstErrorStmt, the flag comes from this
                    // wrapper's _stTA instead, overriding the value just copied from the node.
                    if (_sqlstmt.SqlStatementType == TSqlStatementType.sstErrorStmt)
                    {
                        _sqlstmt.SemiColonEnded = _stTA;
                    }
                    // The handlers are handed over before DoParseStatement so that callbacks
                    // raised during that parse reach them. The copy is taken at this moment:
                    // handlers changed on this wrapper afterwards do not reach _sqlstmt.
                    _sqlstmt.set_OnStatementField(get_OnStatementField());
                    _sqlstmt.set_OnStatementTable(get_OnStatementTable());
                    _sqlstmt.set_OnTableToken(get_OnTableToken());
                    _sqlstmt.set_OnFieldToken(get_OnFieldToken());
                    // IsParsed is set only when the statement's parse returns 0. Any other result
                    // leaves the flag untouched here.
                    if (_sqlstmt.DoParseStatement(psql) == 0)
                    {
                        _sqlstmt.IsParsed = true;
                    }
                }
                catch (Exception)
                {
                }
            }
            return 0;
        }

        /// <summary>
        /// Does nothing once the visitor has stopped. The visitor sees this wrapper in PreExecute,
        /// then the statement's own subtree, then PostExecute. Exceptions are discarded, including
        /// the one raised when _sqlstmt is null, so PostExecute is skipped whenever the inner walk
        /// throws. Depth is restored in finally on every path, so a failed walk does not shift the
        /// depth of later siblings.
        /// </summary>
        public override void Iterate(TLzVisitorAbs pVisitor)
        {
            if (pVisitor.ContinueVisiting)
            {
                pVisitor.Depth = pVisitor.Depth + 1;
                try
                {
                    pVisitor.PreExecute(this);
                    _sqlstmt.Iterate(pVisitor);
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
        /// Synchronized makes the instance methods marked this way take a lock on this object.
        /// Reads and writes of the handler then do not interleave with the event's add and remove.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public TOnStatementFieldEvent get_OnStatementField()
        {
            return FOnStatementField;
        }

        /// <summary>
        /// Forwards to SetOnStatementField, so every write path ends in the same assignment.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnStatementField(TOnStatementFieldEvent Value)
        {
            SetOnStatementField(Value);
        }

        /// <summary>
        /// Browsable(false) hides the event from designer property grids. The add accessor replaces
        /// the stored delegate instead of combining with it. Remove clears the slot only when the
        /// given delegate is the same object, because the casts to object force a reference
        /// comparison rather than delegate equality. Example: add A, add B, remove A leaves B
        /// stored; remove B then sets the slot to null.
        /// </summary>
        [Browsable(false)]
        public event TOnStatementFieldEvent OnStatementField
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                set_OnStatementField(value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                if ((object)get_OnStatementField() == (object)value)
                {
                    set_OnStatementField(null);
                }
            }
        }

        /// <summary>
        /// Locked read of the statement-table handler, the one DoParse passes to the built
        /// statement.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public TOnStatementTableEvent get_OnStatementTable()
        {
            return FOnStatementTable;
        }

        /// <summary>
        /// Forwards to SetOnStatementTable under the same instance lock.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnStatementTable(TOnStatementTableEvent Value)
        {
            SetOnStatementTable(Value);
        }

        /// <summary>
        /// Single-slot event like OnStatementField: add overwrites, and remove nulls the slot only
        /// for the identical delegate object.
        /// </summary>
        [Browsable(false)]
        public event TOnStatementTableEvent OnStatementTable
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                set_OnStatementTable(value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                if ((object)get_OnStatementTable() == (object)value)
                {
                    set_OnStatementTable(null);
                }
            }
        }

        /// <summary>
        /// Locked read of the table-token handler, which both DoParse and AddEvent pass on.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public TOnTableTokenEvent get_OnTableToken()
        {
            return FOnTableToken;
        }

        /// <summary>
        /// Forwards to SetOnTableToken. AddEvent also writes through here with a handler taken from
        /// another statement.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnTableToken(TOnTableTokenEvent Value)
        {
            SetOnTableToken(Value);
        }

        /// <summary>
        /// Single-slot event: a second add discards the first handler. Removing a delegate that is
        /// not the stored object leaves the slot unchanged.
        /// </summary>
        [Browsable(false)]
        public event TOnTableTokenEvent OnTableToken
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                set_OnTableToken(value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                if ((object)get_OnTableToken() == (object)value)
                {
                    set_OnTableToken(null);
                }
            }
        }

        /// <summary>
        /// Locked read of the field-token handler that DoParse hands to the built statement.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public TOnFieldTokenEvent get_OnFieldToken()
        {
            return FOnFieldToken;
        }

        /// <summary>
        /// Forwards to SetOnFieldToken. AddEvent also writes through here.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnFieldToken(TOnFieldTokenEvent Value)
        {
            SetOnFieldToken(Value);
        }

        /// <summary>
        /// Single-slot event: add overwrites, and remove nulls the slot only when the same delegate
        /// object is passed.
        /// </summary>
        [Browsable(false)]
        public event TOnFieldTokenEvent OnFieldToken
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                set_OnFieldToken(value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                if ((object)get_OnFieldToken() == (object)value)
                {
                    set_OnFieldToken(null);
                }
            }
        }
    }
}
