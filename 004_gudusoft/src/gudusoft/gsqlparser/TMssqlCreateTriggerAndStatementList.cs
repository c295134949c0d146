/*
 * Models a SQL Server CREATE TRIGGER statement over an already-built parse node of type
 * _TMssqlCreatetrigger, which is held in Root. DoParseStatement copies that node's parts into the
 * trigger name, table token, fire mode, DML event tokens and a list of body statements. BuildSql,
 * the p3_ formatting passes and Iterate then read both Root and that body list, so they depend on
 * DoParseStatement having run first. TLzStatementList wraps a TObjectList of statements, and
 * TLzStatementEnumerator lets it be walked with foreach. Each nested ...Class type keeps one
 * static instance that records the runtime type and can construct new objects.
 */
namespace gudusoft.gsqlparser
{
    using Borland.Vcl;
    using Borland.Delphi;
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using LzBase = gudusoft.gsqlparser.Units.lzbasetype;
    using SqlStmtUnit = gudusoft.gsqlparser.Units.sqlstatement;
    using DelphiSys = Borland.Delphi.Units.System;
    //----------------------------------------------------------[TMssqlCreateTrigger]
    
    [TUnitName("gudusoft.gsqlparser.mssqlsqlstatement")]
    internal class TMssqlCreateTrigger : TCustomSqlStatement
    {
        /// <summary>
        /// Body statements in source order, filled only by DoParseStatement. BuildSql, p3_subnode,
        /// p3_linebreak and Iterate all read this same list, whether through the field or through
        /// the SqlStatements property.
        /// </summary>
        internal TLzStatementList FSqlStatements;
        
        /// <summary>
        /// Last token of the ON table-name node. DoParseStatement tags it with
        /// elcreatetriggerTableName before it parses the name.
        /// </summary>
        internal TSourceToken FTableToken;
        
        /// <summary>
        /// Refers to the same node as the tree's _ndTriggername; GetName reads its text.
        /// </summary>
        public TLz_Attr TriggerName;
        
        public TLz_Attr OnTableName;
        
        /// <summary>
        /// One token per entry of the INSERT/DELETE/UPDATE list, added in list order.
        /// </summary>
        public TSourceTokenList DmlTypes;
        
        /// <summary>
        /// 0 for FOR, 1 for AFTER, 2 for INSTEAD. The constructor sets 0, and it stays 0 when the
        /// fire clause is missing or its first word matches none of the three.
        /// </summary>
        public int FireMode;
        
        /// <summary>
        /// Only stores the token. Unlike DoParseStatement, it does not set the token's Location.
        /// </summary>
        internal void SetTableToken([In] TSourceToken Value)
        {
            FTableToken = Value;
        }
        
        /// <summary>
        /// Rebuilds the statement text into FSqlDesc from the tree's tokens, in source order:
        /// header, optional clauses, AS, then the indented body. Each optional clause that is
        /// present starts on a new line.
        /// </summary>
        protected internal override void BuildSql()
        {
            // The cast assumes Root is a CREATE TRIGGER node; any other node type throws here.
            _TMssqlCreatetrigger lxCreateTrigger = ((_TMssqlCreatetrigger)(this.Root));
            string lcText = (lxCreateTrigger._stCreate).AsText + " " + (lxCreateTrigger._stTrigger).AsText;
            //trigger name
            lcText = lcText + " " + (lxCreateTrigger._ndTriggername).AsText;

            //on table
            lcText = LzBase.PPAddLinebreak(lcText) + (lxCreateTrigger._stOn).AsText;
            // DmChars goes between ON and the table name, so both stay on one line.
            lcText = lcText + LzBase.DmChars + (lxCreateTrigger._ndTableName).AsText;

            //with encryption, ...
            if (lxCreateTrigger._ndOptWithencryption != null) {
                lcText = LzBase.PPAddLinebreak(lcText);
                lcText = lcText + (   lxCreateTrigger._ndOptWithencryption).token1.AsText;
                lcText = lcText + LzBase.DmChars + (   lxCreateTrigger._ndOptWithencryption).token2.AsText;
            }

            //FOR/AFTER/INSTEAD ON
            if (lxCreateTrigger._ndForafterinstead != null) {
                lcText = LzBase.PPAddLinebreak(lcText);
                // FOR or AFTER is a single token, while INSTEAD OF uses token2 as well, so token2
                // is appended only when present.
                lcText = lcText + (   lxCreateTrigger._ndForafterinstead).token1.AsText;
                if ((   lxCreateTrigger._ndForafterinstead).token2 != null) {
                    lcText = lcText + LzBase.DmChars + (   lxCreateTrigger._ndForafterinstead).token2.AsText;
                }
            }
            // The event list is always appended: after the fire clause when there is one,
            // otherwise straight after the table name.
            lcText =  lcText + LzBase.DmChars + SqlStmtUnit.NamelistAsPrettyText(lxCreateTrigger._ndInsertdeleteupdate, false);

            //with append
            if (lxCreateTrigger._ndWithAppend != null) {
                lcText = LzBase.PPAddLinebreak(lcText);
                lcText = lcText + (   lxCreateTrigger._ndWithAppend).token1.AsText;
                lcText = lcText + LzBase.DmChars + (   lxCreateTrigger._ndWithAppend).token2.AsText;
            }

            // not for replication
            if (lxCreateTrigger._ndNotForReplication != null) {
                // NOT FOR REPLICATION is three tokens, so three are joined.
                lcText = LzBase.PPAddLinebreak(lcText);
                lcText = lcText + (   lxCreateTrigger._ndNotForReplication).token1.AsText;
                lcText = lcText + LzBase.DmChars + (   lxCreateTrigger._ndNotForReplication).token2.AsText;
                lcText = lcText + LzBase.DmChars + (   lxCreateTrigger._ndNotForReplication).token3.AsText;
            }

            // AS
             lcText = LzBase.PPAddLinebreak(lcText) + (lxCreateTrigger._stAs).AsText;


            // Collects the body text. Each statement ends with at least one line break, and a
            // blank line separates each statement from the next one.
            string lcStatements = "";

            for(int i=0; i<=SqlStatements.Count()-1; i++)
             {
                // Trailing spaces are trimmed first, so a following semicolon sits directly after
                // the statement text.
                lcStatements = lcStatements + LzBase.TrimRightSpace(SqlStatements[i].AsText) ;
                // Block statements get no semicolon here, and Iterate skips their semicolon the
                // same way.
                if (SqlStatements[i].SemiColonEnded != null && SqlStatements[i].SqlStatementType != TSqlStatementType.sstMssqlBlock)
                {
                    lcStatements = lcStatements + SqlStatements[i].SemiColonEnded.AsText;
                }

                var linesAtTheEndofStr = LzBase.LinesAtTheEndofStr(lcStatements);
                if (linesAtTheEndofStr == 0)
                {
                    lcStatements = lcStatements + LzBase.return_code;
                }

                // No extra break is added after the last statement. For earlier ones, text ending
                // with 0 breaks gets one break above and one here, and text ending with 1 break
                // gets one here. Both cases end with two breaks, which is a blank line. Text that
                // already ends with 2 or more breaks is left alone.
                if (i != SqlStatements.Count() - 1)
                {
                    
                    if ((linesAtTheEndofStr == 0) || (
                         linesAtTheEndofStr == 1))
                    {
                              lcStatements = lcStatements + LzBase.return_code; 
                    }
                }

            }

            // AS ends its line. The first body line gets IndentLen spaces (2 spaces when IndentLen
            // is 2), and the rest of the body goes to AdjustPos with the same width.
            FSqlDesc = LzBase.PPAddLinebreak(lcText) + DelphiSys.StringOfChar(' ', LzBase.gFmtOpt.IndentLen) +
                LzBase.AdjustPos(lcStatements, LzBase.gFmtOpt.IndentLen);

        }
        
        /// <summary>
        /// Creates the formatter object only once; later calls keep the existing instance.
        /// </summary>
        protected internal override void CreatePP()
        {
            if (fPP == null)
            {
                fPP = new TMssqlCreateTriggerPP(this);
            }
        }
        
        /// <summary>
        /// Empties the body list as well as the base state, so nothing from an earlier parse is
        /// kept.
        /// </summary>
        protected internal override void clear()
        {
            base.clear();
            FSqlStatements.Clear();
        }
        
        /// <summary>
        /// Sets the indent for each body statement as a child of this statement. Blocks use the
        /// left begin/end indent size and all other statements use the block indent size. The
        /// trigger name itself gets indent 0.
        /// </summary>
        protected internal override void p3_subnode()
        {
            _TMssqlCreatetrigger lxCreateTrigger = ((_TMssqlCreatetrigger)(Root));
            lxCreateTrigger._ndTriggername.ppv3(this, false, 0, 0,
            null, TLzOwnerLocation.elUnknown);

            for (int i = 0; i <= SqlStatements.Count() - 1; i++)
            {
                if (SqlStatements[i] is TMssqlBlock)
                {

                    SqlStatements[i].ppv3(this, true, LzBase.gFmtOpt.BEStyle_Block_leftBEIndentSize, 0,
                        null, TLzOwnerLocation.elUnknown);

                }
                else
                {
                    SqlStatements[i].ppv3(this, true, LzBase.gFmtOpt.BEStyle_BlockIndentSize, 0,
                        null, TLzOwnerLocation.elUnknown);
                }

            }
        }
        
        /// <summary>
        /// Marks a line break before ON, before the first token of each optional clause and before
        /// AS, the same places where BuildSql calls PPAddLinebreak.
        /// </summary>
        protected internal override void p3_linebreak()
        {
            _TMssqlCreatetrigger lxCreateTrigger = ((_TMssqlCreatetrigger)(Root));
            lxCreateTrigger._stOn.pp_linebreakbefore = 1;
            if (lxCreateTrigger._ndOptWithencryption != null)
            {
                (lxCreateTrigger._ndOptWithencryption).token1.pp_linebreakbefore = 1;
            }
            if (lxCreateTrigger._ndForafterinstead != null)
            {
                (lxCreateTrigger._ndForafterinstead).token1.pp_linebreakbefore =
                1;
            }
            if (lxCreateTrigger._ndWithAppend != null)
            {
                (lxCreateTrigger._ndWithAppend).token1.pp_linebreakbefore =
                1;
            }
            if (lxCreateTrigger._ndNotForReplication != null)
            {
                (lxCreateTrigger._ndNotForReplication).token1.pp_linebreakbefore =
                1;
            }
            lxCreateTrigger._stAs.pp_linebreakbefore = 1;

            TCustomSqlStatement lxPreStatement = null;
            for (int i = 0; i <= SqlStatements.Count() - 1; i++)
            {
                // Between body statements, when InsertBlankLineInBatchSqls is on, an end token
                // with no break set is raised to 2. The last statement and end tokens that already
                // have a value are left as they are.
                if ((i != SqlStatements.Count() - 1)
                    && LzBase.gFmtOpt.InsertBlankLineInBatchSqls && (SqlStatements[i].EndToken.pp_linebreakafter == 0))
                    SqlStatements[i].EndToken.pp_linebreakafter = 2;
                // Runs of SET statements, or of DECLARE statements, are pulled back to a single
                // break. Example: SET a; SET b; DECLARE c. At i=0 SET a gets 2. At i=1 SET a is
                // lowered to 1 because the types match. At i=2 the type differs, so SET b keeps 2.
                if (LzBase.gFmtOpt.NoEmptyLinesBetweenMultiSetStmts)
                {
                    if ((FSqlStatements[i] is TMssqlSet) ||
                        (FSqlStatements[i] is TMssqlDeclare))
                    {
                        if (lxPreStatement != null)
                        {
                            if (lxPreStatement.SqlStatementType == FSqlStatements[i].SqlStatementType)
                            {
                                lxPreStatement.EndToken.pp_linebreakafter = 1;
                            }
                        }
                        lxPreStatement = FSqlStatements[i];
                    }
                    else
                    {
                        // Any other statement type ends a run, so a SET after a SELECT is not
                        // joined to an earlier SET.
                        lxPreStatement = null;
                    }
                }
            }
        }
        
        /// <summary>
        /// Adds nothing to the base alignment pass.
        /// </summary>
        protected internal override void p3_alignsubnode()
        {
            base.p3_alignsubnode();
        }
        
        [Browsable(false)]
        public TLzStatementList SqlStatements
        {
            get
            {
                return FSqlStatements;
            }
            set
            {
                FSqlStatements = value;
            }
        }
        
        /// <summary>
        /// Returns an empty string until DoParseStatement has set TriggerName.
        /// </summary>
        protected internal override String GetName()
        {
            string Result;

            if (TriggerName == null)
            {
                Result = "";
            }
            else
            {
                Result = TriggerName.AsText;
            }
            return Result;

        }
        
        /// <summary>
        /// Both lists are created with false, which is passed on to their TObjectList.
        /// </summary>
        public TMssqlCreateTrigger([Optional, DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor)
            : base(pDbVendor)
        {
            SqlStatementType = TSqlStatementType.sstMssqlCreateTrigger;
            SqlStatements = new TLzStatementList(false);
            DmlTypes = new TSourceTokenList(false);
            FireMode = 0;
        }
        
        /// <summary>
        /// The Disposed_ flag turns a second call into a no-op. The lists are cleared and freed
        /// before the base class is disposed.
        /// </summary>
        public override void Dispose()
        {
            if (!Disposed_)
            {
                SqlStatements.Clear();
                (SqlStatements).Free();
                DmlTypes.Clear();
                (DmlTypes).Free();
                base.Dispose();
                Disposed_ = true;
            }
        }
        
        /// <summary>
        /// Returns 0 on success and -1 otherwise: Root is null, Root is not a CREATE TRIGGER node,
        /// or any step throws. Exceptions are swallowed, so values set before the failing step stay
        /// in place.
        /// </summary>
        public override int DoParseStatement(TCustomSqlStatement pSql)
        {
            int Result = -1;

            // The base parse runs first; this method then reads Root.
            base.DoParseStatement(pSql);

            if ((Root != null))
            {

                if (Root.Nodetype == TNodeTag.T_MssqlCreatetrigger)
                {
                    try
                    {
                        _TMssqlCreatetrigger lxCreateTrigger = ((_TMssqlCreatetrigger)(Root));
                        this.TriggerName = lxCreateTrigger._ndTriggername;
                        lxCreateTrigger._ndTriggername.doParse(this, lxCreateTrigger._ndTriggername, TLzOwnerLocation.elcreatetriggerTriggerName);
                        //
                        this.OnTableName = lxCreateTrigger._ndTableName;
                        // The table token is tagged before doParse runs on the table-name node.
                        FTableToken = lxCreateTrigger._ndTableName.LastToken;
                        FTableToken.Location = TLzOwnerLocation.elcreatetriggerTableName;
                        lxCreateTrigger._ndTableName.doParse(this, lxCreateTrigger._ndTableName, TLzOwnerLocation.elcreatetriggerTableName);

                        // Matching is case-insensitive: "After" and "AFTER" both give 1.
                        if (lxCreateTrigger._ndForafterinstead != null)
                        {
                            if (LzBase.lzWideLowerCase(lxCreateTrigger._ndForafterinstead.token1.AsText) == "for")
                            {
                                FireMode = 0;
                            }
                            else if (LzBase.lzWideLowerCase(lxCreateTrigger._ndForafterinstead.token1.AsText) == "after")
                            {
                                FireMode = 1;
                            }
                            else if (LzBase.lzWideLowerCase(lxCreateTrigger._ndForafterinstead.token1.AsText) == "instead")
                            {
                                FireMode = 2;
                            }
                        }

                        for (int i = 0; i <= (lxCreateTrigger._ndInsertdeleteupdate.Count() - 1); i++)
                        {
                            // Each entry is cast to TSourceToken; an entry of another type throws,
                            // and the catch below turns that into a result of -1.
                            DmlTypes.Add((TSourceToken)lxCreateTrigger._ndInsertdeleteupdate[i]);
                        }
                        for (int i = 0; i <= (lxCreateTrigger._stmts.Count() - 1); i++)
                        {
                            // Only T_MssqlStmt entries become body statements; all other entry
                            // types are skipped.
                            if ((((TLz_Node)(lxCreateTrigger._stmts[i]))).Nodetype == TNodeTag.T_MssqlStmt)
                            {

                                _TMssqlStmt lxp = (_TMssqlStmt)((TLz_Node)(lxCreateTrigger._stmts[i]));
                                // The statement is hooked to this trigger before its own DoParse
                                // runs, and the statement that DoParse produces is what gets
                                // stored.
                                lxp.AddEvent(this);
                                lxp.DoParse(this);
                                TCustomSqlStatement lcStatement = lxp._sqlstmt;
                                SqlStatements.Add(lcStatement);

                            }

                        }

                        // The statement terminator is the tree's _stTA token.
                        this.SemiColonEnded = lxCreateTrigger._stTA;

                        Result = 0;

                    }
                    catch (Exception)
                    {
                    }
                }
            }

            return Result;
        }
        
        /// <summary>
        /// Visits the tokens in the same order BuildSql emits them. The visitor's depth goes up by
        /// one for this call, and the finally block restores it even when an error is rethrown.
        /// </summary>
        public override void Iterate(TLzVisitorAbs pVisitor)
        {
            if (pVisitor.ContinueVisiting)
            {
                pVisitor.Depth = (pVisitor.Depth + 1);
                try
                {
                    try
                    {
                        _TMssqlCreatetrigger lxCreateTrigger = ((_TMssqlCreatetrigger)(Root));
                        pVisitor.PreExecute(this);
                        lxCreateTrigger._stCreate.Iterate(pVisitor);
                        lxCreateTrigger._stTrigger.Iterate(pVisitor);
                        lxCreateTrigger._ndTriggername.Iterate(pVisitor);
                        lxCreateTrigger._stOn.Iterate(pVisitor);
                        lxCreateTrigger._ndTableName.Iterate(pVisitor);
                        if (lxCreateTrigger._ndOptWithencryption != null)
                        {
                            (lxCreateTrigger._ndOptWithencryption).token1.Iterate(pVisitor);
                            (lxCreateTrigger._ndOptWithencryption).token2.Iterate(pVisitor);
                        }
                        if (lxCreateTrigger._ndForafterinstead != null)
                        {
                            (lxCreateTrigger._ndForafterinstead).token1.Iterate(pVisitor);
                            if ((lxCreateTrigger._ndForafterinstead).token2 != null)
                            {
                                (lxCreateTrigger._ndForafterinstead).token2.Iterate(pVisitor);
                            }
                        }
                        SqlStmtUnit.VisitNamelist(lxCreateTrigger._ndInsertdeleteupdate, pVisitor);
                        
                        if (lxCreateTrigger._ndWithAppend != null)
                        {
                            (lxCreateTrigger._ndWithAppend).token1.Iterate(pVisitor);
                            (lxCreateTrigger._ndWithAppend).token2.Iterate(pVisitor);
                        }

                        if (lxCreateTrigger._ndNotForReplication != null)
                        {
                            (lxCreateTrigger._ndNotForReplication).token1.Iterate(pVisitor);
                            (lxCreateTrigger._ndNotForReplication).token2.Iterate(pVisitor);
                            (lxCreateTrigger._ndNotForReplication).token3.Iterate(pVisitor);
                        }

                        lxCreateTrigger._stAs.Iterate(pVisitor);

                        // The body list is reported to the visitor as a unit only when it has
                        // statements, so an empty body raises no PreExecute/PostExecute pair for
                        // it.
                        if (FSqlStatements.Count() > 0)
                        {
                            pVisitor.PreExecute(FSqlStatements);
                        }
                         for (int i = 0; i <= (FSqlStatements.Count() - 1); i++)
                         {
                            FSqlStatements[i].Iterate(pVisitor);
                            // A statement's semicolon is visited right after the statement, except
                            // for blocks, matching BuildSql.
                            if (FSqlStatements[i].SemiColonEnded != null && FSqlStatements[i].SqlStatementType != TSqlStatementType.sstMssqlBlock )
                            {
                                FSqlStatements[i].SemiColonEnded.Iterate(pVisitor);
                            }

                         }
                        if (FSqlStatements.Count() > 0)
                        {
                            pVisitor.PostExecute(FSqlStatements);
                        }
                        pVisitor.PostExecute(this);
                    }
                    catch (Exception)
                    {
                        // Errors during the walk are rethrown as an Iterate error. The walk stops
                        // where the error occurred, and PostExecute for this statement may not run.
                        throw new System.Exception(TLzComponent.ClassName(DelphiSys.GetMetaClassOf(this) as TMssqlCreateTriggerClass) +
                        " Iterate");

                    }
                }
                finally
                {
                    pVisitor.Depth = (pVisitor.Depth - 1);
                }
            }
        }
        
        /// <summary>
        /// Reads the stored table token; writing goes through SetTableToken.
        /// </summary>
        [Browsable(false)]
        public TSourceToken TableToken
        {
            get
            {
                return FTableToken;
            }
            [param: In]
                        set
            {
                SetTableToken(value);
            }
        }
        
        
		/// <summary>
		/// Class reference for TMssqlCreateTrigger. It records the instance type handle and its
		/// parent class reference.
		/// </summary>
		[CLSCompliant(false)]
		[ComVisible(false)]
		public class TMssqlCreateTriggerClass : TCustomSqlStatement.vo
		{
            public static TMssqlCreateTrigger.TMssqlCreateTriggerClass CreateTriggerClassRef;
			
			public TMssqlCreateTriggerClass()
			{
				FInstanceTypeHandle = typeof(TMssqlCreateTrigger).TypeHandle;
				FClassParent = TCustomSqlStatement.vo.hwv;
			}
			
			/// <summary>
			/// The static constructor makes the single shared instance held in
			/// CreateTriggerClassRef.
			/// </summary>
			static TMssqlCreateTriggerClass()
			{
                CreateTriggerClassRef = new TMssqlCreateTriggerClass();
			}
			
			/// <summary>
			/// Builds a new trigger statement for the given vendor, DbVGeneric by default.
			/// </summary>
			public override object __n44d8890f883820620ec58307([Optional, DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor)
			{
				object Result = new TMssqlCreateTrigger(pDbVendor);
				return Result;
			}
		}
		
	}
    //----------------------------------------------------------[TLzStatementList]
    
    [TUnitName("gudusoft.gsqlparser.sqlstatement")]
    internal class TLzStatementList : TLz_Node
    {
        /// <summary>
        /// Backing store for the statements. Dispose sets it to null, and Count then reports 0.
        /// </summary>
        internal TObjectList fcList;
        
        internal TCustomSqlStatement GetStatement([In] int piIndex)
        {
            TCustomSqlStatement Result;

            Result = (TCustomSqlStatement)(fcList[piIndex]);

            return Result;
        }
        
        internal void SetStatement([In] int piIndex, [In] TCustomSqlStatement Value)
        {
            fcList[piIndex] = Value;

        }
        
        /// <summary>
        /// End token of the last statement, or null when the list is empty. The list node's span is
        /// therefore taken from its statements.
        /// </summary>
        protected internal override TSourceToken GetEndToken()
        {
            TSourceToken Result;

            Result = null;

            if (Count() != 0)
            {
                Result = (this[Count() - 1]).EndToken;
            }

            return Result;
        }
        

        /// <summary>
        /// Start token of the first statement, or null when the list is empty.
        /// </summary>
        protected internal override TSourceToken GetStartToken()
        {
            TSourceToken Result;

            Result = null;

            if (Count() != 0)
            {
                Result = this[0].StartToken;
            }

            return Result;

        }
        
        /// <summary>
        /// IsOwnObject defaults to true and is passed to TObjectList. The trigger creates its lists
        /// with false.
        /// </summary>
        public TLzStatementList([Optional, DefaultParameterValue(true)] bool IsOwnObject) : base(null)
        {
            fcList = new TObjectList(IsOwnObject);
        }
        
        public override void Dispose()
        {
            if (!Disposed_)
            {
                (fcList).Free();
                fcList = null;
                base.Dispose();
                Disposed_ = true;
            }
        }
        
        /// <summary>
        /// Lets callers walk the list with foreach through TLzStatementEnumerator.
        /// </summary>
        public TLzStatementEnumerator GetEnumerator()
        {
            TLzStatementEnumerator Result;

            Result = new TLzStatementEnumerator(this);

            return Result;
        }
        
        public int Count()
        {
            int Result;

            if (fcList == null)
            {
                Result = 0;
            }
            else
            {
                Result = fcList.Count;
            }

            return Result;
        }
        
        public void Clear()
        {
            fcList.Clear();
        }
        
        public void Add([In] TCustomSqlStatement pcStatement)
        {
            fcList.Add(pcStatement);
        }
        
        /// <summary>
        /// Reads index 0, so the list must not be empty.
        /// </summary>
        public TCustomSqlStatement First()
        {
            TCustomSqlStatement Result;

            Result = this[0];

            return Result;
        }
        

        public int IndexOf([In] TCustomSqlStatement pcStatement)
        {
            int Result;

            Result = fcList.IndexOf(pcStatement);

            return Result;

        }
        
        public void Insert([In] int piPos, [In] TCustomSqlStatement pcStatement)
        {
            fcList.Insert(piPos, pcStatement);

        }
        
        /// <summary>
        /// Takes the first statement out of the list and returns it. Extract removes an item
        /// without freeing it, unlike Remove on an owning TObjectList.
        /// </summary>
        public TCustomSqlStatement ExtractFirst()
        {
            TCustomSqlStatement Result;

            Result = this[0];

            fcList.Extract(Result);

            return Result;
        }
        

        /// <summary>
        /// Reads the statement at piIndex, then extracts it from the list by reference and returns
        /// it.
        /// </summary>
        public TCustomSqlStatement Extract([In] int piIndex)
        {
            TCustomSqlStatement Result;

            Result = this[piIndex];

            fcList.Extract(Result);

            return Result;
        }
        
        /// <summary>
        /// Removes the statement at piIndex by reference through TObjectList.Remove.
        /// </summary>
        public void Remove([In] int piIndex)
        {
            TCustomSqlStatement lc;

            lc = this[piIndex];

            fcList.Remove(lc);

        }

        /// <summary>
        /// IndexerName exposes this indexer as "Statements" to other .NET languages. Reads and
        /// writes go through GetStatement and SetStatement.
        /// </summary>
        [IndexerName("Statements")]
        [Browsable(false)]
        public TCustomSqlStatement this[[In] int piIndex]
        {
            get
            {
                TCustomSqlStatement Result;

                Result = GetStatement(piIndex);

                return Result;

            }
            [param: In]
            set
            {
                SetStatement(piIndex, value);

            }
        }
        
		/// <summary>
		/// Class reference for TLzStatementList; the static constructor creates the single instance
		/// in StatementListClassRef.
		/// </summary>
		[CLSCompliant(false)]
		[ComVisible(false)]
		public class TLzStatementListClass : TLz_Node.vp
		{
            public static TLzStatementList.TLzStatementListClass StatementListClassRef;
			
			public TLzStatementListClass()
			{
				FInstanceTypeHandle = typeof(TLzStatementList).TypeHandle;
				FClassParent = TLz_Node.vp.hww;
			}
			
			static TLzStatementListClass()
			{
                StatementListClassRef = new TLzStatementListClass();
			}
			
			/// <summary>
			/// Creates a list that passes IsOwnObject on to its TObjectList, with true as the
			/// default.
			/// </summary>
			public virtual object __n44d8890f883820620ec58307([Optional, DefaultParameterValue(true)] bool IsOwnObject)
			{
				object Result = new TLzStatementList(IsOwnObject);
				return Result;
			}
		}
		
	}
    //----------------------------------------------------------[TLzStatementEnumerator]
    
    [TUnitName("gudusoft.gsqlparser.sqlstatement")]
    internal class TLzStatementEnumerator : object
    {
        /// <summary>
        /// Starts at -1, so the first MoveNext moves to index 0 before Current is read.
        /// </summary>
        public int lcIndex;
        
        /// <summary>
        /// The list being walked. Count is read again on every MoveNext, so statements appended
        /// during the walk are also reached.
        /// </summary>
        public TLzStatementList lcList;
        
        public TLzStatementEnumerator([In] TLzStatementList pList)
        {
            lcIndex = -1;
            lcList = pList;
        }
        
        /// <summary>
        /// Reads the item at the current index. Calling it before the first MoveNext reads index
        /// -1.
        /// </summary>
        public TCustomSqlStatement GetCurrent()
        {
            TCustomSqlStatement Result;

            Result = lcList[lcIndex];

            return Result;
        }
        

        /// <summary>
        /// Advances only while the index is below Count-1. With two items: -1 moves to 0 (true), 0
        /// moves to 1 (true), then 1 stays (false). An empty list returns false at once.
        /// </summary>
        public bool MoveNext()
        {
            bool Result;

            Result = lcIndex < (lcList.Count() - 1);

            if (Result)
            {
                lcIndex = lcIndex + 1;
            }

            return Result;
        }

        [Browsable(false)]
        public TCustomSqlStatement Current
        {
            get
            {
                TCustomSqlStatement Result = GetCurrent();
                return Result;
            }
        }

        /// <summary>
        /// This method and the ones below forward to TObjectHelper, passing either this object or
        /// the class reference.
        /// </summary>
        public void Free()
        {
            TObjectHelper.Free(this);
        }

        [return: TAliasType(typeof(ap))]
        public ap ClassType()
        {
            return TObjectHelper.ClassType(this);
        }

        [TMethod(4u)]
        public static string ClassName(TLzStatementEnumeratorClass Self)
        {
            return TObjectHelper.ClassName(Self);
        }

        [TMethod(4u)]
        public static bool ClassNameIs(TLzStatementEnumeratorClass Self, [In] string Name)
        {
            return TObjectHelper.ClassNameIs(Self, Name);
        }

        [return: TAliasType(typeof(ap))]
        [TMethod(4u)]
        public static ap ClassParent(TLzStatementEnumeratorClass Self)
        {
            return TObjectHelper.ClassParent(Self);
        }

        [TMethod(4u)]
        public static Type ClassInfo(TLzStatementEnumeratorClass Self)
        {
            return TObjectHelper.ClassInfo(Self);
        }

        [TMethod(4u)]
        public static bool InheritsFrom(TLzStatementEnumeratorClass Self, ap AClass)
        {
            return TObjectHelper.InheritsFrom(Self, AClass);
        }

        [TMethod(4u)]
        public static MemberInfo MethodAddress(TLzStatementEnumeratorClass Self, [In] string AName)
        {
            return TObjectHelper.MethodAddress(Self, AName);
        }

        [TMethod(4u)]
        public static String MethodName(TLzStatementEnumeratorClass Self, MemberInfo ACode)
        {
            return TObjectHelper.MethodName(Self, ACode);
        }

        public object FieldAddress([In] String AName)
        {
            return TObjectHelper.FieldAddress(this, AName);
        }
        public void Dispatch(ref object Message)
        {
            TObjectHelper.Dispatch(this, ref Message);
        }

        /// <summary>
        /// Class reference for the enumerator; StatementEnumeratorClassRef holds its single
        /// instance.
        /// </summary>
        [ComVisible(false)]
        [CLSCompliant(false)]
        public class TLzStatementEnumeratorClass : ap
        {
            public static TLzStatementEnumerator.TLzStatementEnumeratorClass StatementEnumeratorClassRef;
            
            public TLzStatementEnumeratorClass()
            {
                FInstanceTypeHandle = typeof(TLzStatementEnumerator).TypeHandle;
            }
            
            static TLzStatementEnumeratorClass()
            {
                StatementEnumeratorClassRef = new TLzStatementEnumeratorClass();
            }
            
            /// <summary>
            /// Creates an enumerator over pList, positioned before the first item.
            /// </summary>
            public virtual object __n44d8890f883820620ec58307(TLzStatementList pList)
            {
                object Result = new TLzStatementEnumerator(pList);
                return Result;
            }
        }
    }
    //----------------------------------------------------------[_TMssqlCreatetrigger]
    
    [TUnitName("gudusoft.gsqlparser.mssqlsqlstatement")]
    internal class _TMssqlCreatetrigger : _TMssqlElement
    {
        /// <summary>
        /// Keyword tokens CREATE, TRIGGER, ON and AS. BuildSql, p3_linebreak and Iterate use them
        /// without null checks.
        /// </summary>
        public TSourceToken _stCreate;
        
        public TSourceToken _stTrigger;

        
        public TSourceToken _stOn;

        
        public TSourceToken _stAs;

        
        /// <summary>
        /// Fire clause. token1 is FOR, AFTER or INSTEAD, token2 may be null, and the whole node is
        /// null when the clause is absent.
        /// </summary>
        public TLz_DummyNode _ndForafterinstead;

        
        /// <summary>
        /// Trigger name node; DoParseStatement also stores it in TriggerName.
        /// </summary>
        public TLz_Attr _ndTriggername;

        
        /// <summary>
        /// Table after ON; its LastToken becomes the trigger's TableToken.
        /// </summary>
        public TLz_Attr _ndTableName;

        
        /// <summary>
        /// WITH ENCRYPTION as token1 and token2, or null when absent.
        /// </summary>
        public TLz_DummyNode _ndOptWithencryption;

        
        /// <summary>
        /// WITH APPEND as token1 and token2, or null when absent.
        /// </summary>
        public TLz_DummyNode _ndWithAppend;

        
        /// <summary>
        /// NOT FOR REPLICATION as token1, token2 and token3, or null when absent.
        /// </summary>
        public TLz_DummyNode _ndNotForReplication;

        
        public TLz_DummyNode _ndOptIfupdatecolumn;

        
        public TLz_DummyNode _ndOptIfcolumnsupdated;

        
        /// <summary>
        /// Body entries. DoParseStatement turns each T_MssqlStmt entry into a statement in the
        /// trigger's list.
        /// </summary>
        public TLz_List _stmts;

        
        /// <summary>
        /// Event names. DoParseStatement copies them into DmlTypes, and BuildSql and Iterate read
        /// them from here.
        /// </summary>
        public TLz_List _ndInsertdeleteupdate;

        
        /// <summary>
        /// DoParseStatement checks this Nodetype before it casts Root to this class.
        /// </summary>
        public _TMssqlCreatetrigger(TLzComponent AOwner) : base(AOwner)
        {
            Nodetype = TNodeTag.T_MssqlCreatetrigger;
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
		/// Class reference for the CREATE TRIGGER node. CreatetriggerNodeClassRef holds its single
		/// instance, and its parent is ElementClassRef.
		/// </summary>
		[ComVisible(false)]
		[CLSCompliant(false)]
		public class _TMssqlCreatetriggerClass : _TMssqlElement._TMssqlElementClass
		{
            public static _TMssqlCreatetrigger._TMssqlCreatetriggerClass CreatetriggerNodeClassRef;
			
			public _TMssqlCreatetriggerClass()
			{
				FInstanceTypeHandle = typeof(_TMssqlCreatetrigger).TypeHandle;
				FClassParent = _TMssqlElement._TMssqlElementClass.ElementClassRef;
			}
			
			static _TMssqlCreatetriggerClass()
			{
                CreatetriggerNodeClassRef = new _TMssqlCreatetriggerClass();
			}
			
			public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
			{
				object Result = new _TMssqlCreatetrigger(AOwner);
				return Result;
			}
		}
		
	}
    //----------------------------------------------------------[_TMssqlElement]
    
    [TUnitName("gudusoft.gsqlparser.mssqlsqlstatement")]
    internal class _TMssqlElement : TLz_Node
    {
        /// <summary>
        /// Default parse that does nothing and returns 0.
        /// </summary>
        protected internal virtual int DoParse(TCustomSqlStatement psql)
        {
            int Result = 0;

            return Result;
        }
        
        /// <summary>
        /// Default clear that does nothing and returns 0.
        /// </summary>
        protected internal virtual int DoClear()
        {
            int Result = 0;

            return Result;
        }
        
        public _TMssqlElement(TLzComponent AOwner) : base(AOwner)
        {
            // A subclass constructor body runs after this one, so _TMssqlCreatetrigger replaces
            // this tag with T_MssqlCreatetrigger.
            Nodetype = TNodeTag.T_MssqlElement;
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
		/// Class reference for _TMssqlElement; the static constructor fills ElementClassRef, which
		/// the CREATE TRIGGER node's class reference uses as its parent.
		/// </summary>
		[CLSCompliant(false)]
		[ComVisible(false)]
		public class _TMssqlElementClass : TLz_Node.vp
		{
            public static _TMssqlElement._TMssqlElementClass ElementClassRef;
			
			public _TMssqlElementClass()
			{
				FInstanceTypeHandle = typeof(_TMssqlElement).TypeHandle;
				FClassParent = TLz_Node.vp.hww;
			}
			
			static _TMssqlElementClass()
			{
                ElementClassRef = new _TMssqlElementClass();
			}
			
			public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
			{
				object Result = new _TMssqlElement(AOwner);
				return Result;
			}
		}
	}
}
