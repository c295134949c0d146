/*
 * Walks a SQL parse tree and fills a caller-supplied dbobjectlist with the tables, functions,
 * procedures, triggers and column references it finds, and tries to tie each column to the table
 * it belongs to. PreExecute runs on entering a node: it pushes statements and table nodes onto
 * PPInfoStack, raises nestlevel for each statement scope and records object names at once. Execute
 * turns each field token into a pending TLzField tagged with the current nestlevel. PostExecute,
 * on leaving a statement, matches pending fields against that statement's tables, then either
 * pairs them in tfs or defers them outward by lowering their tag. Convert must be called after
 * ParseTree and dbobjectlist are set; it drives the walk, then settles leftover fields and writes
 * the field entries.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Borland.Vcl;
using Borland.Delphi;

namespace gudusoft.gsqlparser
{
    /// <summary>
    /// PostExecute reads the top of PPInfoStack as the statement being left, so pushes and pops
    /// must nest in step with the tree walk.
    /// </summary>
    [Borland.Delphi.TUnitName("gudusoft.gsqlparser.gettextvisitor")]
	internal class TLzFetchDBObjectVisitor:TLzVisitorAbs
    {
		/// <summary>
		/// Metaclass companion: Instance is one shared Meta built by the static constructor, and
		/// the override below is the factory that builds a fresh TLzFetchDBObjectVisitor.
		/// </summary>
		[System.Runtime.InteropServices.ComVisible(false)]
		[System.CLSCompliant(false)]
		public class Meta:TLzVisitorAbs.aur
		{
			static public TLzFetchDBObjectVisitor.Meta Instance;
			public Meta()
			{
				// Records the visitor's runtime type handle and the parent metaclass value taken
				// from TLzVisitorAbs.aur.ivp.
				FInstanceTypeHandle = typeof(TLzFetchDBObjectVisitor).TypeHandle;
				FClassParent = TLzVisitorAbs.aur.ivp;
			}
			
			static Meta()
			{
				Instance = new TLzFetchDBObjectVisitor.Meta();
				// Forces the visitor's own static constructor to run as soon as the metaclass is
				// initialised, which in turn initialises Units.gettextvisitor.
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLzFetchDBObjectVisitor).TypeHandle);
			}
			
			/// <summary>
			/// Returns a new visitor built with the parameterless constructor; its dbobjectlist is
			/// still null, so a caller must assign it before Convert does any work.
			/// </summary>
			public override object __n44d8890f883820620ec58307() 
			{
				object instance = new TLzFetchDBObjectVisitor();
				return instance;
			}
		}
		
        /// <summary>
        /// Owner passed to every TLzField created in Execute; it is freed in Dispose.
        /// </summary>
        protected internal TLzComponent dummycomponent;
        /// <summary>
        /// Stack of the statements and TLzTable nodes currently open in the walk; it is created
        /// non-owning, so popping with Extract never frees the nodes.
        /// </summary>
        protected internal Borland.Vcl.TObjectList PPInfoStack;
        /// <summary>
        /// Depth of the statement currently being processed: 0 outside any statement, raised by
        /// PreExecute and lowered by PostExecute. Field tags are compared against it.
        /// </summary>
        protected internal int nestlevel;
        /// <summary>
        /// Resolved (table, field) pairs, stored from index 1 up to tfcount; addtf never writes
        /// slot 0.
        /// </summary>
        protected internal tlztf[] tfs;
        /// <summary>
        /// Number of pairs in tfs and also the index of the last one; Convert resets it to 0 but
        /// leaves the array for addtf to resize.
        /// </summary>
        protected internal int tfcount;
        /// <summary>
        /// Root node to walk; Convert does nothing unless it is set.
        /// </summary>
        public TLz_Node ParseTree;
        public TLz_Node PPInfo;
        /// <summary>
        /// Cleared at the start of each Convert.
        /// </summary>
        public Borland.Vcl.TStringList tflist;
        /// <summary>
        /// Fields still waiting for a table. Each entry's DummyTag is the level at which it can
        /// still be claimed: equal to nestlevel when just read, nestlevel - 0.5 when deferred to
        /// the enclosing statement, and 0 when no outer statement may claim it.
        /// </summary>
        public TLzFieldList fieldlist;
        public TLzTableList tablelist;
        /// <summary>
        /// Output list owned by the caller: it is never created here, Dispose only drops the
        /// reference, and Convert skips all work while it is null.
        /// </summary>
        public TLzDBObjectList dbobjectlist;

        /// <summary>
        /// True only when the node being visited is a source token; Execute uses it to ignore every
        /// other node type.
        /// </summary>
        protected internal override bool AcceptVisitor()
        {
            bool Result;
            Result = this.FVisited is TSourceToken;
            return Result;
        }

        /// <summary>
        /// Starts the tree walk, which calls back into PreExecute, Execute and PostExecute for each
        /// node; the return value is always 0.
        /// </summary>
        protected internal int DoConvert()
        {
            this.ParseTree.Iterate(this);
            int Result = 0;
            return Result;
        }

        /// <summary>
        /// Called when a SELECT is left, with nestlevel still at that SELECT's level. Matches
        /// pending fields against the FROM tables in four passes. First, prefixed fields are
        /// matched by table name or alias. Second, prefixed fields still left are deferred. Third,
        /// unprefixed fields of this level are tried against subquery columns and otherwise given
        /// every physical table as a candidate. Fourth, fields deferred from inner levels are tried
        /// the same way.
        /// </summary>
        protected internal void Collectfieldfromselect(TSelectSqlStatement psql)
        {
            if (psql != null)
            {
                switch (psql.SelectSetType)
                {
                    // Set-operation nodes do not raise nestlevel in PreExecute, so here nestlevel
                    // is the level of the enclosing scope.
                    case TSelectSetType.stSetUnion:
                    case TSelectSetType.stSetUnionAll:
                    case TSelectSetType.stSetMinus:
                    case TSelectSetType.stSetIntersect:
                    case TSelectSetType.stSetExcept:
                    case TSelectSetType.stSetExceptAll:
                    case TSelectSetType.stSetUnknown:
                        {
                            // When the set operation sits in a FROM clause as a derived table,
                            // every field still tagged deeper than this level is frozen at 0 so
                            // the outer query cannot claim it.
                            if (this.IsSubqueryInTable(this.nestlevel))
                            {
                                for (int i = this.fieldlist.Count() - 1; i >= 0; i--)
                                {
                                    if (this.fieldlist[i].DummyTag > this.nestlevel)
                                    {
                                        this.fieldlist[i].DummyTag = 0;//解决联合查询中没有表前缀字段冲突的问题
                                    }
                                }
                            }
                            break;
                        }

                    default:
                        {
                            //查找fieldlist中的prefix field,
                            for (int j = 0; j <= psql.Tables.Count() - 1; j++)
                            {
                                string StrTable;
                                // A derived table is matched by its alias because it has no table
                                // name; a physical table is matched by name here and by alias in
                                // the comparison below.
                                if (psql.Tables[j].TableType == TLzTableType.lttSubquery)
                                {
                                    StrTable = psql.Tables[j].TableAlias;
                                }
                                else
                                {
                                    StrTable = psql.Tables[j].TableName;
                                }
                                // Tables with no usable name are skipped for prefix matching.
                                if ((StrTable == null ? 0 : StrTable.Length) != 0)
                                {
                                    // Walking backwards keeps the indexes of unvisited entries
                                    // valid when a matched field is removed.
                                    for (int i = this.fieldlist.Count() - 1; i >= 0; i--)
                                    {
                                        // Tags below nestlevel belong to outer scopes that are
                                        // still open and are left for them; tags above it come
                                        // from inner scopes and may be correlated references to
                                        // this SELECT's tables.
                                        if (this.fieldlist[i].DummyTag < this.nestlevel)
                                        {
                                            continue;
                                        }
                                        string StrFieldPrefix = this.fieldlist[i].FieldPrefix;
                                        if ((StrFieldPrefix == null ? 0 : StrFieldPrefix.Length) > 0)
                                        {
                                            // Both sides are lowercased before comparing, so
                                            // E.Name matches a table aliased e. Example: FROM emp
                                            // e with field e.name stores the pair (emp, name) and
                                            // drops the field from the pending list.
                                            if ((Units.lzbasetype.MyCompareText(Units.lzbasetype.lzWideLowerCase(StrTable), Units.lzbasetype.lzWideLowerCase(this.fieldlist[i].FieldPrefix)) == 0) || (Units.lzbasetype.MyCompareText(Units.lzbasetype.lzWideLowerCase(psql.Tables[j].TableAlias), Units.lzbasetype.lzWideLowerCase(this.fieldlist[i].FieldPrefix)) == 0))
                                            {
                                                this.addtf(psql.Tables[j], this.fieldlist[i]);
                                                this.fieldlist.Remove(i);
                                            }
                                        }
                                    }
                                }
                            }

                            // A prefixed field still pending names a table this SELECT does not
                            // have, so it is passed up. Its tag becomes nestlevel - 0.5, for
                            // example 1.5 at level 2. The enclosing SELECT at level 1 then sees it
                            // as coming from a direct child.
                            for (int i = this.fieldlist.Count() - 1; i >= 0; i--)
                            {
                                if (this.fieldlist[i].DummyTag < this.nestlevel)
                                {
                                    continue;
                                }
                                string StrFieldPrefix = this.fieldlist[i].FieldPrefix;
                                if ((StrFieldPrefix == null ? 0 : StrFieldPrefix.Length) > 0)
                                {
                                    this.fieldlist[i].DummyTag = this.nestlevel - 0.5;//不能判断当前表了，只判断相关的表,这里解决第一轮解析下，查询语句中包含的字段和表的配对问题
                                }
                            }
                            // Shared flag that records whether the current field was claimed by a
                            // subquery column; it is reset before each unprefixed field's table
                            // scan.
                            bool Indummytag = false;
                            for (int i = this.fieldlist.Count() - 1; i >= 0; i--)
                            {
                                // An unprefixed field read at exactly this level is first offered
                                // to each derived table whose select list exposes that name;
                                // physical tables only become candidates.
                                if (this.fieldlist[i].DummyTag == this.nestlevel)
                                {
                                    if (Borland.Delphi.Units.System.fdl(this.fieldlist[i].FieldPrefix, "") == 0)
                                    {
                                        Indummytag = false;
                                        for (int j = 0; j <= psql.Tables.Count() - 1; j++)
                                        {
                                            if (psql.Tables[j].TableType == TLzTableType.lttSubquery)
                                            {
                                                // IsFieldInQuery checks the derived table's select
                                                // list by alias, or by name when an item has no
                                                // alias; the first derived table that matches wins.
                                                if (this.IsFieldInQuery(this.fieldlist[i].FieldName, psql.Tables[j].SubQuery as TSelectSqlStatement))
                                                {
                                                    this.addtf(psql.Tables[j], this.fieldlist[i]);
                                                    this.fieldlist.Remove(i);
                                                    Indummytag = true;
                                                    break;//就从中找一个就可以了。
                                                }
                                            }
                                            else
                                            {
                                                // A physical table cannot be checked for the column
                                                // here, so it is only recorded as a candidate for
                                                // the final settlement in Convert.
                                                this.fieldlist[i].possiabletables.Add(psql.Tables[j]);
                                            }
                                        }
                                        if (!Indummytag)
                                        {
                                            // Unclaimed: inside a derived table the field keeps
                                            // its candidates and is frozen at 0; otherwise it is
                                            // deferred to the enclosing scope with its candidates
                                            // kept.
                                            if (this.IsSubqueryInTable(this.nestlevel))
                                            {
                                                this.fieldlist[i].DummyTag = 0;
                                            }
                                            else
                                            {
                                                this.fieldlist[i].DummyTag = this.nestlevel - 0.5;
                                            }
                                        }
                                    }
                                }
                            }
                            //以下对在表范围外没有找到对应的表的字段处理。
                            if (this.fieldlist.Count() > 0)
                            {
                                // Fields deferred from inner scopes (tag above nestlevel) get a
                                // second chance against this SELECT's tables, as when a subquery
                                // refers to an outer column.
                                for (int i = this.fieldlist.Count() - 1; i >= 0; i--)
                                {
                                    if (this.fieldlist[i].DummyTag > this.nestlevel)
                                    {
                                        // Only unprefixed deferred fields are matched here;
                                        // prefixed ones were handled in the first pass.
                                        if (Borland.Delphi.Units.System.fdl(this.fieldlist[i].FieldPrefix, "") == 0)
                                        {
                                            Indummytag = false;
                                            for (int j = 0; j <= psql.Tables.Count() - 1; j++)
                                            {
                                                // Every physical table of this SELECT becomes a
                                                // candidate and is stamped with this level in its
                                                // own DummyTag.
                                                if (psql.Tables[j].TableType != TLzTableType.lttSubquery)
                                                {
                                                    psql.Tables[j].DummyTag = this.nestlevel;
                                                    this.fieldlist[i].possiabletables.Add(psql.Tables[j]);
                                                }
                                                else if ((this.fieldlist[i].DummyTag - this.nestlevel) > 0 && (this.fieldlist[i].DummyTag - this.nestlevel) < 1)
                                                {
                                                    // Derived tables are checked only when the field
                                                    // came from a direct child scope, that is when its
                                                    // tag lies strictly between nestlevel and nestlevel
                                                    // + 1. At level 1 a tag of 1.5 qualifies and 2.5
                                                    // does not.
                                                    if (this.IsFieldInQuery(this.fieldlist[i].FieldName, psql.Tables[j].SubQuery as TSelectSqlStatement))
                                                    {
                                                        this.addtf(psql.Tables[j], this.fieldlist[i]);
                                                        this.fieldlist.Remove(i);
                                                        Indummytag = true;
                                                        break;//就从中找一个就可以了。
                                                    }
                                                }
                                            }
                                        }
                                        // Unclaimed deferred fields are frozen at 0 inside a
                                        // derived table; otherwise any tag still above this level
                                        // is lowered to nestlevel - 0.5 so the next enclosing
                                        // scope sees the field.
                                        if (!Indummytag)
                                        {
                                            if (this.IsSubqueryInTable(this.nestlevel))
                                            {
                                                if (this.fieldlist[i].DummyTag > this.nestlevel)
                                                {
                                                    this.fieldlist[i].DummyTag = 0;
                                                }
                                            }
                                            if (this.fieldlist[i].DummyTag > this.nestlevel)
                                            {
                                                this.fieldlist[i].DummyTag = this.nestlevel - 0.5;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        break;
                }


            }
        }

        /// <summary>
        /// Called when an UPDATE is left. The target tables come from UpdateTables when there are
        /// any, else from the single Table, and are gathered into a temporary list. Prefixed fields
        /// are matched by name or alias as in a SELECT. Then fields of this level get every target
        /// table as a candidate, and all fields at or above this level are frozen at 0, so nothing
        /// is deferred past an UPDATE.
        /// </summary>
        protected internal void CollectFieldFromUpdate(TUpdateSqlStatement psql)
        {
            if (psql != null)
            {
                // Temporary list used only for this match; the finally block clears and frees it
                // even if matching throws.
                TLzTableList BTable = new TLzTableList(false);
                try
                {
                    if (psql.UpdateTables.Count() > 0)
                    {
                        psql.UpdateTables.AddTableToList(BTable);
                    }
                    else
                    {
                        BTable.Add(psql.Table);
                    }
                    for (int j = 0; j <= BTable.Count() - 1; j++)
                    {
                        string StrTable;
                        if (BTable[j].TableType == TLzTableType.lttSubquery)
                        {
                            StrTable = BTable[j].TableAlias;
                        }
                        else
                        {
                            StrTable = BTable[j].TableName;
                        }
                        if (!((StrTable == null ? 0 : StrTable.Length) == 0))
                        {
                            for (int i = this.fieldlist.Count() - 1; i >= 0; i--)
                            {
                                if (this.fieldlist[i].DummyTag < this.nestlevel)
                                {
                                    continue;
                                }
                                string StrFieldPrefix = this.fieldlist[i].FieldPrefix;
                                if (!((StrFieldPrefix == null ? 0 : StrFieldPrefix.Length) == 0))
                                {
                                    if ((Units.lzbasetype.MyCompareText(Units.lzbasetype.lzWideLowerCase(StrTable), Units.lzbasetype.lzWideLowerCase(this.fieldlist[i].FieldPrefix)) == 0) || (Units.lzbasetype.MyCompareText(Units.lzbasetype.lzWideLowerCase(BTable[j].TableAlias), Units.lzbasetype.lzWideLowerCase(this.fieldlist[i].FieldPrefix)) == 0))
                                    {
                                        this.addtf(BTable[j], this.fieldlist[i]);
                                        this.fieldlist.Remove(i);
                                    }
                                }
                            }
                        }
                    }
                    // Example: at level 1 an unprefixed field tagged 1 gets every target table as
                    // a candidate and then tag 0, while a field tagged 1.5 from a subquery gets no
                    // candidates here but is also frozen at 0.
                    for (int i = this.fieldlist.Count() - 1; i >= 0; i--)
                    {
                        if (this.fieldlist[i].DummyTag == this.nestlevel)
                        {
                            for (int j = 0; j <= BTable.Count() - 1; j++)
                            {
                                this.fieldlist[i].possiabletables.Add(BTable[j]);
                            }
                        }
                        if (this.fieldlist[i].DummyTag >= this.nestlevel)
                        {
                            this.fieldlist[i].DummyTag = 0;
                        }
                    }
                }
                finally
                {
                    BTable.Clear();
                    BTable.Free();
                }
            }
        }

        /// <summary>
        /// Same matching as for UPDATE, with the target taken from Table when it is set and
        /// otherwise from every entry in DeletedTables.
        /// </summary>
        protected internal void CollectFieldFromDelete(TDeleteSqlStatement psql)
        {
            if (psql != null)
            {
                TLzTableList BTable = new TLzTableList(false);
                try
                {
                    if (psql.Table != null)
                    {
                        BTable.Add(psql.Table);
                    }
                    else
                    {
                        psql.DeletedTables.AddTableToList(BTable);
                    }
                    for (int j = 0; j <= BTable.Count() - 1; j++)
                    {
                        string StrTable;
                        if (BTable[j].TableType == TLzTableType.lttSubquery)
                        {
                            StrTable = BTable[j].TableAlias;
                        }
                        else
                        {
                            StrTable = BTable[j].TableName;
                        }
                        if (!((StrTable == null ? 0 : StrTable.Length) == 0))
                        {
                            for (int i = this.fieldlist.Count() - 1; i >= 0; i--)
                            {
                                if (this.fieldlist[i].DummyTag < this.nestlevel)
                                {
                                    continue;
                                }
                                string StrFieldPrefix = this.fieldlist[i].FieldPrefix;
                                if (!((StrFieldPrefix == null ? 0 : StrFieldPrefix.Length) == 0))
                                {
                                    if ((Units.lzbasetype.MyCompareText(Units.lzbasetype.lzWideLowerCase(StrTable), Units.lzbasetype.lzWideLowerCase(this.fieldlist[i].FieldPrefix)) == 0) || (Units.lzbasetype.MyCompareText(Units.lzbasetype.lzWideLowerCase(BTable[j].TableAlias), Units.lzbasetype.lzWideLowerCase(this.fieldlist[i].FieldPrefix)) == 0))
                                    {
                                        this.addtf(BTable[j], this.fieldlist[i]);
                                        this.fieldlist.Remove(i);
                                    }
                                }
                            }
                        }
                    }
                    // As for UPDATE, every field at or above this level ends at tag 0, so no outer
                    // scope can claim it after the DELETE.
                    for (int i = this.fieldlist.Count() - 1; i >= 0; i--)
                    {
                        if (this.fieldlist[i].DummyTag == this.nestlevel)
                        {
                            for (int j = 0; j <= BTable.Count() - 1; j++)
                            {
                                this.fieldlist[i].possiabletables.Add(BTable[j]);
                            }
                        }
                        if (this.fieldlist[i].DummyTag >= this.nestlevel)
                        {
                            this.fieldlist[i].DummyTag = 0;
                        }
                    }
                }
                finally
                {
                    BTable.Clear();
                    BTable.Free();
                }
            }
        }

        /// <summary>
        /// Same matching as for UPDATE with the single INSERT target as the only table, so an
        /// unprefixed column of this level ends up with that table as its candidate.
        /// </summary>
        protected internal void CollectFieldFromInsert(TInsertSqlStatement psql)
        {
            if (psql != null)
            {
                TLzTableList BTable = new TLzTableList(false);
                try
                {
                    BTable.Add(psql.Table);
                    for (int j = 0; j <= BTable.Count() - 1; j++)
                    {
                        string StrTable;
                        if (BTable[j].TableType == TLzTableType.lttSubquery)
                        {
                            StrTable = BTable[j].TableAlias;
                        }
                        else
                        {
                            StrTable = BTable[j].TableName;
                        }
                        if (!((StrTable == null ? 0 : StrTable.Length) == 0))
                        {
                            for (int i = this.fieldlist.Count() - 1; i >= 0; i--)
                            {
                                if (this.fieldlist[i].DummyTag < this.nestlevel)
                                {
                                    continue;
                                }
                                string StrFieldPrefix = this.fieldlist[i].FieldPrefix;
                                if (!((StrFieldPrefix == null ? 0 : StrFieldPrefix.Length) == 0))
                                {
                                    if ((Units.lzbasetype.MyCompareText(Units.lzbasetype.lzWideLowerCase(StrTable), Units.lzbasetype.lzWideLowerCase(this.fieldlist[i].FieldPrefix)) == 0) || (Units.lzbasetype.MyCompareText(Units.lzbasetype.lzWideLowerCase(BTable[j].TableAlias), Units.lzbasetype.lzWideLowerCase(this.fieldlist[i].FieldPrefix)) == 0))
                                    {
                                        this.addtf(BTable[j], this.fieldlist[i]);
                                        this.fieldlist.Remove(i);
                                    }
                                }
                            }
                        }
                    }
                    for (int i = this.fieldlist.Count() - 1; i >= 0; i--)
                    {
                        if (this.fieldlist[i].DummyTag == this.nestlevel)
                        {
                            for (int j = 0; j <= BTable.Count() - 1; j++)
                            {
                                this.fieldlist[i].possiabletables.Add(BTable[j]);
                            }
                        }
                        if (this.fieldlist[i].DummyTag >= this.nestlevel)
                        {
                            this.fieldlist[i].DummyTag = 0;
                        }
                    }
                }
                finally
                {
                    BTable.Clear();
                    BTable.Free();
                }
            }
        }

        /// <summary>
        /// Same matching as for INSERT, against the created table: column tokens of this level get
        /// that one table as their candidate.
        /// </summary>
        protected internal void CollectFieldFromcreatetable(TCreateTableSqlStatement psql)
        {

            if (psql != null)
            {
                TLzTableList BTable = new TLzTableList(false);
                try
                {
                    BTable.Add(psql.Table);
                    for (int j = 0; j <= BTable.Count() - 1; j++)
                    {
                        string StrTable;
                        if (BTable[j].TableType == TLzTableType.lttSubquery)
                        {
                            StrTable = BTable[j].TableAlias;
                        }
                        else
                        {
                            StrTable = BTable[j].TableName;
                        }
                        if (!((StrTable == null ? 0 : StrTable.Length) == 0))
                        {
                            for (int i = this.fieldlist.Count() - 1; i >= 0; i--)
                            {
                                if (this.fieldlist[i].DummyTag < this.nestlevel)
                                {
                                    continue;
                                }
                                string StrFieldPrefix = this.fieldlist[i].FieldPrefix;
                                if (!((StrFieldPrefix == null ? 0 : StrFieldPrefix.Length) == 0))
                                {
                                    if ((Units.lzbasetype.MyCompareText(Units.lzbasetype.lzWideLowerCase(StrTable), Units.lzbasetype.lzWideLowerCase(this.fieldlist[i].FieldPrefix)) == 0) || (Units.lzbasetype.MyCompareText(Units.lzbasetype.lzWideLowerCase(BTable[j].TableAlias), Units.lzbasetype.lzWideLowerCase(this.fieldlist[i].FieldPrefix)) == 0))
                                    {
                                        this.addtf(BTable[j], this.fieldlist[i]);
                                        this.fieldlist.Remove(i);
                                    }
                                }
                            }
                        }
                    }
                    for (int i = this.fieldlist.Count() - 1; i >= 0; i--)
                    {
                        if (this.fieldlist[i].DummyTag == this.nestlevel)
                        {
                            for (int j = 0; j <= BTable.Count() - 1; j++)
                            {
                                this.fieldlist[i].possiabletables.Add(BTable[j]);
                            }
                        }
                        if (this.fieldlist[i].DummyTag >= this.nestlevel)
                        {
                            this.fieldlist[i].DummyTag = 0;
                        }
                    }
                }
                finally
                {
                    BTable.Clear();
                    BTable.Free();
                }
            }
        }

        /// <summary>
        /// Same matching as for INSERT, against the altered table.
        /// </summary>
        protected internal void CollectFieldFromaltertable(TAlterTableStatement psql)
        {
            if (psql != null)
            {
                TLzTableList BTable = new TLzTableList(false);
                try
                {
                    BTable.Add(psql.Table);
                    for (int j = 0; j <= BTable.Count() - 1; j++)
                    {
                        string StrTable;
                        if (BTable[j].TableType == TLzTableType.lttSubquery)
                        {
                            StrTable = BTable[j].TableAlias;
                        }
                        else
                        {
                            StrTable = BTable[j].TableName;
                        }
                        if (!((StrTable == null ? 0 : StrTable.Length) == 0))
                        {
                            for (int i = this.fieldlist.Count() - 1; i >= 0; i--)
                            {
                                if (this.fieldlist[i].DummyTag < this.nestlevel)
                                {
                                    continue;
                                }
                                string StrFieldPrefix = this.fieldlist[i].FieldPrefix;
                                if (!((StrFieldPrefix == null ? 0 : StrFieldPrefix.Length) == 0))
                                {
                                    if ((Units.lzbasetype.MyCompareText(Units.lzbasetype.lzWideLowerCase(StrTable), Units.lzbasetype.lzWideLowerCase(this.fieldlist[i].FieldPrefix)) == 0) || (Units.lzbasetype.MyCompareText(Units.lzbasetype.lzWideLowerCase(BTable[j].TableAlias), Units.lzbasetype.lzWideLowerCase(this.fieldlist[i].FieldPrefix)) == 0))
                                    {
                                        this.addtf(BTable[j], this.fieldlist[i]);
                                        this.fieldlist.Remove(i);
                                    }
                                }
                            }
                        }
                    }
                    for (int i = this.fieldlist.Count() - 1; i >= 0; i--)
                    {
                        if (this.fieldlist[i].DummyTag == this.nestlevel)
                        {
                            for (int j = 0; j <= BTable.Count() - 1; j++)
                            {
                                this.fieldlist[i].possiabletables.Add(BTable[j]);
                            }
                        }
                        if (this.fieldlist[i].DummyTag >= this.nestlevel)
                        {
                            this.fieldlist[i].DummyTag = 0;
                        }
                    }
                }
                finally
                {
                    BTable.Clear();
                    BTable.Free();
                }
            }
        }

        /// <summary>
        /// Tries to pair one field with a table of the given SELECT by prefix alone. A match stores
        /// the pair in tfs; otherwise the field is appended to fieldlist for later passes. An
        /// unprefixed field never matches here.
        /// </summary>
        protected internal void findtableofthisfield(TSelectSqlStatement psql, TLzField pfield)
        {
            if (psql != null)
            {
                bool Indummytag = false;
                for (int j = 0; j <= psql.Tables.Count() - 1; j++)
                {
                    string strTable;
                    if (psql.Tables[j].TableType == TLzTableType.lttSubquery)
                    {
                        strTable = psql.Tables[j].TableAlias;
                    }
                    else
                    {
                        strTable = psql.Tables[j].TableName;
                    }
                    // A table with no name, or a derived table with no alias, aborts the search
                    // with an exception whose message is the table name.
                    if ((strTable == null ? 0 : strTable.Length) == 0)
                    {
                        throw new System.Exception(psql.Tables[j].TableName);
                    }
                    string strFieldPrefix = pfield.FieldPrefix;
                    if (((strFieldPrefix == null ? 0 : strFieldPrefix.Length) > 0))
                    {
                        if ((Units.lzbasetype.MyCompareText(Units.lzbasetype.lzWideLowerCase(strTable), Units.lzbasetype.lzWideLowerCase(pfield.FieldPrefix)) == 0) || (Units.lzbasetype.MyCompareText(Units.lzbasetype.lzWideLowerCase(psql.Tables[j].TableAlias), Units.lzbasetype.lzWideLowerCase(pfield.FieldPrefix)) == 0))
                        {
                            this.addtf(psql.Tables[j], pfield);
                            Indummytag = true;
                            // Stops at the first table whose name or alias equals the prefix.
                            break;
                        }
                    }
                }
                if (Indummytag == false)
                {
                    this.fieldlist.Add(pfield);
                }
            }
        }

        /// <summary>
        /// Exchange sort of tfs[pstart..pend] into ascending order of the lowercased table key.
        /// Each slot is compared with every later one and swapped whenever the later key is
        /// smaller. Derived tables are keyed as "(*)" plus alias, so one aliased x sorts by "(*)x".
        /// Entries with equal keys are kept.
        /// </summary>
        protected internal void sortbytable(int pstart, int pend)
        {
            for (int i = pstart; i <= pend - 1; i++)
            {
                string tablestr;
                if (tfs[i].aTable.TableType == TLzTableType.lttSubquery)
                {
                    tablestr = "(*)" + tfs[i].aTable.TableAlias;
                }
                else
                {
                    tablestr = tfs[i].aTable.TableName;
                }

                for (int j = i + 1; j <= pend; j++)
                {
                    string tablestr2;
                    if (tfs[j].aTable.TableType == TLzTableType.lttSubquery)
                    {
                        tablestr2 = "(*)" + tfs[j].aTable.TableAlias;
                    }
                    else
                    {
                        tablestr2 = tfs[j].aTable.TableName;
                    }
                    int wip = Units.lzbasetype.MyCompareText(Units.lzbasetype.lzWideLowerCase(tablestr), Units.lzbasetype.lzWideLowerCase(tablestr2));
                    if (wip > 0)
                    {
                        tlztf tmptf = tfs[j];
                        tfs[j] = tfs[i];
                        tfs[i] = tmptf;
                        // After a swap, slot i holds the smaller key, so the later comparisons use
                        // it.
                        tablestr = tablestr2;
                    }
                }
            }
        }

        /// <summary>
        /// Same exchange sort over field names, skipping entries marked deleted. When a later entry
        /// has the same name, ignoring case, it is marked deleted instead of swapped, so only the
        /// first of each name stays live. Example: a, B, A ends as a, B with the second A deleted.
        /// </summary>
        protected internal void sortbyfield(int pstart, int pend)
        {
            for (int i = pstart; i <= pend - 1; i++)
                if (!tfs[i].deleted)
                {
                    string fieldstr;
                    fieldstr = tfs[i].aField.FieldName;
                    for (int j = i + 1; j <= pend; j++)
                        if (!tfs[j].deleted)
                        {
                            string fieldstr2;
                            fieldstr2 = tfs[j].aField.FieldName;
                            if (Units.lzbasetype.MyCompareText(Units.lzbasetype.lzWideLowerCase(fieldstr), Units.lzbasetype.lzWideLowerCase(fieldstr2)) == 0)
                            {
                                tfs[j].deleted = true;
                            }
                            else
                            {
                                if (Units.lzbasetype.MyCompareText(Units.lzbasetype.lzWideLowerCase(fieldstr), Units.lzbasetype.lzWideLowerCase(fieldstr2)) > 0)
                                {
                                    tlztf tmptf;
                                    tmptf = tfs[j];
                                    tfs[j] = tfs[i];
                                    tfs[i] = tmptf;
                                    fieldstr = fieldstr2;
                                }
                            }
                        }
                }
        }

        /// <summary>
        /// Sorts plist[pstart..pend] by the comma-joined names of each field's candidate tables. A
        /// later field with an identical list is marked by setting its DummyTag to 1, and entries
        /// already tagged 1 are skipped. Example: candidates t1 and t2 give the key "t1,t2".
        /// </summary>
        protected internal void sortfieldbylinktable(int pstart, int pend, TLzFieldList plist)
        {
            for (int i = pstart; i <= pend - 1; i++)
            {
                if (plist[i].DummyTag != 1)
                {
                    string tablecmpstr = "";
                    for (int j = 0; j <= plist[i].possiabletables.Count() - 1; j++)
                    {
                        tablecmpstr = tablecmpstr + plist[i].possiabletables[j].TableName;
                        // The comma goes only between names, not after the last one.
                        if (j != (plist[i].possiabletables.Count() - 1))
                        {
                            tablecmpstr = tablecmpstr + ",";
                        }
                    }

                    for (int j = i + 1; j <= pend; j++)
                    {
                        if (plist[j].DummyTag != 1)
                        {
                            string tablecmpstr2 = "";
                            for (int k = 0; k <= plist[j].possiabletables.Count() - 1; k++)
                            {
                                tablecmpstr2 = tablecmpstr2 + plist[j].possiabletables[k].TableName;
                                if (k != (plist[j].possiabletables.Count() - 1))
                                {
                                    tablecmpstr2 = tablecmpstr2 + ",";
                                }
                            }
                            if (Units.lzbasetype.MyCompareText(Units.lzbasetype.lzWideLowerCase(tablecmpstr), Units.lzbasetype.lzWideLowerCase(tablecmpstr2)) == 0)
                            {
                                plist[j].DummyTag = 1;
                            }
                            else
                            {
                                if (Units.lzbasetype.MyCompareText(Units.lzbasetype.lzWideLowerCase(tablecmpstr), Units.lzbasetype.lzWideLowerCase(tablecmpstr2)) > 0)
                                {
                                    TLzField tmp = plist[j];
                                    plist[j] = plist[i];
                                    plist[i] = tmp;
                                    tablecmpstr = tablecmpstr2;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Appends a (table, field) pair. tfcount is raised first and the array is resized to
        /// tfcount + 1, so the first call writes slot 1 of a two-slot array.
        /// </summary>
        protected internal void addtf(TLzTable ptable, TLzField pfield)
        {
            this.tfcount++;
            System.Array.Resize(ref this.tfs, this.tfcount + 1);
            this.tfs[this.tfcount].aTable = ptable;
            this.tfs[this.tfcount].aField = pfield;
            this.tfs[this.tfcount].deleted = false;
        }

        /// <summary>
        /// Reports whether a SELECT's output list exposes pFieldName. An item with an alias is
        /// matched only by its alias, otherwise by its field name, ignoring case. Example: for
        /// SELECT b AS a, "a" matches and "b" does not. An empty list gives false.
        /// </summary>
        protected internal bool IsFieldInQuery(string pFieldName, TSelectSqlStatement pSql)
        {
            bool Result = false;
            if (pSql.Fields.Count() != 0)
            {
                for (int i = 0; i <= pSql.Fields.Count() - 1; i++)
                {
                    string strAlias = pSql.Fields[i].FieldAlias;
                    if ((strAlias == null ? 0 : strAlias.Length) > 0)
                    {
                        if (Units.lzbasetype.MyCompareText(Units.lzbasetype.lzWideLowerCase(pFieldName), Units.lzbasetype.lzWideLowerCase(pSql.Fields[i].FieldAlias)) == 0)
                        {
                            Result = true;
                            break;
                        }
                    }
                    else
                    {
                        if (Units.lzbasetype.MyCompareText(Units.lzbasetype.lzWideLowerCase(pFieldName), Units.lzbasetype.lzWideLowerCase(pSql.Fields[i].FieldName)) == 0)
                        {
                            Result = true;
                            break;
                        }
                    }
                }
            }
            return Result;
        }

        /// <summary>
        /// True when the SELECT on top of PPInfoStack sits directly under a TLzTable, that is when
        /// it is the body of a derived table. Example stack: outer SELECT, table x, inner SELECT
        /// gives true.
        /// </summary>
        protected internal bool IsSubqueryInTable(int pNestLevel)
        {
            bool Result = false;
            // Count must be above 2, so with only a table and a SELECT on the stack the result is
            // false.
            if (PPInfoStack.Count > 2 && PPInfoStack[PPInfoStack.Count - 2] is TLzTable)
            {
                Result = PPInfoStack[PPInfoStack.Count - 1] is TSelectSqlStatement;
            }
            return Result;
        }

        /// <summary>
        /// Only physical tables are recorded; derived tables are skipped.
        /// </summary>
        protected internal void AddTableToList(TLzTable pTable)
        {
            if (pTable.IsPhysicalTable)
            {
                AddTableToList(pTable.TableName, pTable.TableAlias,pTable.TablePrefix, pTable.TableToken, pTable);
            }
        }

        /// <summary>
        /// Builds one table entry with its name, prefix, alias, source token and node, and appends
        /// it to dbobjectlist.
        /// </summary>
        protected internal void AddTableToList(string pTableName, string pTableAlias, string pTablePrefix, TSourceToken pTableToken, TLz_Node pTableNode)
        {
            TLzDBObject aDBObj = new TLzDBObject(null);
            aDBObj.ObjectType = TDBObjType.ttObjTable;
            aDBObj.ObjectName = pTableName;
            aDBObj.ObjectPrefix = pTablePrefix;
            aDBObj.ObjectAlias = pTableAlias;
            aDBObj.ObjectToken = pTableToken;
            aDBObj.ObjectNode = pTableNode;
            this.dbobjectlist.Add(aDBObj);
        }

        /// <summary>
        /// Only TLz_Attr nodes are recorded, with an empty alias and no node; any other node type
        /// is ignored.
        /// </summary>
        protected internal void AddTableToList(TLz_Node pTableNode)
        {
            if (pTableNode is TLz_Attr)
            {
                TLz_Attr TableAttr = pTableNode as TLz_Attr;
                this.AddTableToList(TableAttr.lastname, "", TableAttr.Prefix, TableAttr.LastToken, null);
            }
        }

        /// <summary>
        /// Records a function call seen as a single token, using its text and the token's
        /// PrefixText; no token or node is stored on the entry.
        /// </summary>
        protected internal void AddFunctionToList(TSourceToken pST)
        {
            TLzDBObject aDBObj = new TLzDBObject(null);
            aDBObj.ObjectType = TDBObjType.ttObjFunction;
            aDBObj.ObjectName = pST.AsText;
            aDBObj.ObjectPrefix = pST.PrefixText;
            this.dbobjectlist.Add(aDBObj);
        }
        /// <summary>
        /// Records a function from an attribute node using its lastname, Prefix and LastToken.
        /// </summary>
        protected internal void AddFunctionToList(TLz_Attr pAttr)
        {
            TLzDBObject aDBObj = new TLzDBObject(null);
            aDBObj.ObjectType = TDBObjType.ttObjFunction;
            aDBObj.ObjectName = pAttr.lastname;
            aDBObj.ObjectPrefix = pAttr.Prefix;
            aDBObj.ObjectToken = pAttr.LastToken;
            this.dbobjectlist.Add(aDBObj);
        }
        /// <summary>
        /// Same as the attribute form of AddFunctionToList, but typed as a procedure.
        /// </summary>
        protected internal void AddProcedureToList(TLz_Attr pAttr)
        {
            TLzDBObject aDBObj = new TLzDBObject(null);
            aDBObj.ObjectType = TDBObjType.ttObjProcedure;
            aDBObj.ObjectName = pAttr.lastname;
            aDBObj.ObjectPrefix = pAttr.Prefix;
            aDBObj.ObjectToken = pAttr.LastToken;
            this.dbobjectlist.Add(aDBObj);
        }
        /// <summary>
        /// Same again, typed as a trigger.
        /// </summary>
        protected internal void AddTriggerToList(TLz_Attr pAttr)
        {
            TLzDBObject aDBObj = new TLzDBObject(null);
            aDBObj.ObjectType = TDBObjType.ttObjTrigger;
            aDBObj.ObjectName = pAttr.lastname;
            aDBObj.ObjectPrefix = pAttr.Prefix;
            aDBObj.ObjectToken = pAttr.LastToken;
            this.dbobjectlist.Add(aDBObj);
        }

        /// <summary>
        /// Emits a resolved pair as a field entry. The prefix is the table name, preceded by the
        /// table's own prefix and a dot when that prefix is non-empty: TablePrefix "dbo" and
        /// TableName "emp" give "dbo.emp". The table is linked to the entry.
        /// </summary>
        protected internal void AddFieldToList(tlztf ptf)
        {
            TLzDBObject aDBObj = new TLzDBObject(null);
            aDBObj.ObjectType = TDBObjType.ttObjField;
            aDBObj.ObjectName = ptf.aField.FieldName;
            aDBObj.ObjectPrefix = ptf.aTable.TableName;

            String StrTablePrefix = ptf.aTable.TablePrefix;
            if (StrTablePrefix !=null && StrTablePrefix.Length>0)
            {
                aDBObj.ObjectPrefix = ptf.aTable.TablePrefix+"."+aDBObj.ObjectPrefix;
            }
            aDBObj.ObjectToken = ptf.aField.FieldToken;
            aDBObj.LinkedObjects.Add(ptf.aTable);
            this.dbobjectlist.Add(aDBObj);
        }

        /// <summary>
        /// Emits a field that never got a single table. The prefix is the field's own prefix as
        /// written, and every physical candidate table is linked, so the entry may carry several
        /// links or none.
        /// </summary>
        protected internal void AddFieldToList(TLzField pfield)
        {
            TLzDBObject aDBObj = new TLzDBObject(null);
            aDBObj.ObjectType = TDBObjType.ttObjField;
            aDBObj.ObjectName = pfield.FieldName;
            aDBObj.ObjectPrefix = pfield.FieldPrefix;
            aDBObj.ObjectToken = pfield.FieldToken;
            for (int i = 0; i <= pfield.possiabletables.Count() - 1; i++)
            {
                if (pfield.possiabletables[i].TableType != TLzTableType.lttSubquery)
                {
                    aDBObj.LinkedObjects.Add(pfield.possiabletables[i]);
                }
            }
            this.dbobjectlist.Add(aDBObj);
        }

        /// <summary>
        /// Creates the internal lists as non-owning and leaves dbobjectlist null for the caller to
        /// supply.
        /// </summary>
        public TLzFetchDBObjectVisitor():base()
        {
            this.PPInfoStack = new Borland.Vcl.TObjectList(false);
            this.tflist = new Borland.Vcl.TStringList();
            this.fieldlist = new TLzFieldList(false);
            this.tablelist = new TLzTableList(false);
            this.dummycomponent = new TLzComponent(null);
            this.dbobjectlist = null;
        }

        /// <summary>
        /// Frees only what the constructor created; the caller's dbobjectlist is just released. The
        /// Disposed_ guard makes a second call do nothing.
        /// </summary>
        public override void Dispose()
        {
            if (!this.Disposed_)
            {
                this.dummycomponent.Free();
                this.fieldlist.Free();
                this.tablelist.Free();
                this.tflist.Free();
                this.PPInfoStack.Free();
                this.dbobjectlist = null;
                base.Dispose();
                this.Disposed_ = true;
            }
        }

        /// <summary>
        /// Runs the whole pass: resets state, walks the tree, settles fields still pending, then
        /// writes field entries. Tables, functions, procedures and triggers are added during the
        /// walk itself, so they come before every field entry in dbobjectlist.
        /// </summary>
        public int Convert()
        {
            int Result = 0;

            // Both the tree and the output list must be set; otherwise nothing happens and 0 is
            // returned.
            if ((this.ParseTree != null) && (this.dbobjectlist != null))
            {
                // Pending fields and the pair count start from zero on each call; tfs itself is
                // reused and resized by addtf.
                this.tflist.Clear();
                this.fieldlist.Clear();
                this.nestlevel = 0;
                this.tfcount = 0;
                Result = this.DoConvert();
                
                if (this.fieldlist.Count() > 0)
                {
                    // Final settlement of each leftover field by its candidate tables. With none,
                    // the field is dropped and gets no entry. With one, it is paired. With
                    // several, it is paired with the first only when all share one name.
                    for (int i = this.fieldlist.Count() - 1; i >= 0; i--)
                    {
                        string StrTable = "";
                        if (this.fieldlist[i].possiabletables.Count() == 0)
                        {
                            this.fieldlist.Remove(i);
                        }
                        else if (this.fieldlist[i].possiabletables.Count() == 1)
                        {
                            this.addtf(this.fieldlist[i].possiabletables[0], this.fieldlist[i]);
                            this.fieldlist.Remove(i);
                        }
                        else
                        {
                            //判断所有可能的表是不是一样，是的话也能配对，不是的话就漏掉了
                            bool indummytag = true;
                            // Example: candidates emp and EMP pair the field with the first; emp
                            // and dept leave it pending, and it is later emitted with both links.
                            StrTable = this.fieldlist[i].possiabletables[0].TableName;
                            for (int j = 1; j <= this.fieldlist[i].possiabletables.Count() - 1; j++)
                            {
                                if (Units.lzbasetype.MyCompareText(Units.lzbasetype.lzWideLowerCase(StrTable), Units.lzbasetype.lzWideLowerCase(this.fieldlist[i].possiabletables[j].TableName)) != 0)
                                {
                                    indummytag = false;
                                    break;
                                }
                            }
                            if (indummytag)
                            {
                                this.addtf(this.fieldlist[i].possiabletables[0], this.fieldlist[i]);
                                this.fieldlist.Remove(i);
                            }
                        }
                    }
                }

                //生成dbobjectlist
                for (int i = 1; i <= this.tfcount; i++)
                {
                    // Pairs start at index 1; pairs whose table is a derived table produce no
                    // entry.
                    if (this.tfs[i].aTable.TableType != TLzTableType.lttSubquery)
                    {
                        this.AddFieldToList(this.tfs[i]);
                    }
                }

                // Whatever is still pending, including fields with several differing candidates,
                // is emitted unresolved.
                for (int i = 0; i <= this.fieldlist.Count() - 1; i++)
                {
                    this.AddFieldToList(this.fieldlist[i]);
                }
            }
            return Result;
        }


        /// <summary>
        /// Runs on entering each node, and tokens are ignored. Table nodes are pushed, and
        /// statements record their tables or routine names at once. DML and table DDL statements
        /// also raise nestlevel and push themselves so PostExecute can match fields against them.
        /// </summary>
        public override void PreExecute([System.Runtime.InteropServices.In] TLzVisitedAbs pVisited)
        {
            if (!(pVisited is TSourceToken))
            {
                if (pVisited is TLzTable)
                {
                    // Every table node, physical or derived, is pushed so IsSubqueryInTable can
                    // see a SELECT nested under it; PostExecute pops it on leaving.
                    this.PPInfoStack.Add(pVisited);
                }

                if (pVisited is TCustomSqlStatement)
                {
                    TCustomSqlStatement pSql = (TCustomSqlStatement)pVisited;
                    switch (pSql.SqlStatementType)
                    {
                        case TSqlStatementType.sstSelect:
                            {
                                // A set-operation node keeps the current level, and only a plain
                                // SELECT opens a new one; either kind is still pushed so
                                // PostExecute finds it on top.
                                if ((pVisited as TSelectSqlStatement).SelectSetType == TSelectSetType.stSetUnion ||
                                    (pVisited as TSelectSqlStatement).SelectSetType == TSelectSetType.stSetUnionAll ||
                                    (pVisited as TSelectSqlStatement).SelectSetType == TSelectSetType.stSetMinus ||
                                    (pVisited as TSelectSqlStatement).SelectSetType == TSelectSetType.stSetIntersect ||
                                    (pVisited as TSelectSqlStatement).SelectSetType == TSelectSetType.stSetExcept ||
                                    (pVisited as TSelectSqlStatement).SelectSetType == TSelectSetType.stSetExceptAll ||
                                    (pVisited as TSelectSqlStatement).SelectSetType == TSelectSetType.stSetUnknown)
                                {

                                }
                                else
                                {
                                    this.nestlevel++;
                                }
                                this.PPInfoStack.Add(pVisited);
                                // Only physical FROM tables are recorded, through
                                // AddTableToList(TLzTable).
                                for (int i = 0; i <= ((TSelectSqlStatement)pVisited).Tables.Count() - 1; i++)
                                {
                                    this.AddTableToList(((TSelectSqlStatement)pVisited).Tables[i]);
                                } 
                                break;
                            }
                        case TSqlStatementType.sstInsert:
                            {
                                this.AddTableToList(((TInsertSqlStatement)pVisited).Table);
                                this.nestlevel++;
                                this.PPInfoStack.Add(pVisited);
                                break;
                            }
                        case TSqlStatementType.sstDelete:
                            {
                                for (int i = 0; i <= ((TDeleteSqlStatement)pVisited).Tables.Count() - 1; i++)
                                {
                                    this.AddTableToList(((TDeleteSqlStatement)pVisited).Tables[i]);
                                }
								this.nestlevel++;
								this.PPInfoStack.Add(pVisited);
                                break;
                            }
                        case TSqlStatementType.sstUpdate:
                            {
                                for (int i = 0; i <= ((TUpdateSqlStatement)pVisited).Tables.Count() - 1; i++)
                                {
                                    this.AddTableToList(((TUpdateSqlStatement)pVisited).Tables[i]);
                                }
                                this.nestlevel++;
                                this.PPInfoStack.Add(pVisited);
                                break;
                            }
                        case TSqlStatementType.sstCreateTable:
                            {
                                this.AddTableToList(((TCreateTableSqlStatement)pVisited).Table);
                                this.nestlevel++;
                                this.PPInfoStack.Add(pVisited);
                                break;
                            }
                        case TSqlStatementType.sstDropTable:
                            {
                                for (int i = 0; i <= ((TDropTableSqlStatement)pVisited).Tables.Count() - 1; i++)
                                {
                                    this.AddTableToList(((TDropTableSqlStatement)pVisited).Tables[i]);
                                }
                                this.nestlevel++;
                                this.PPInfoStack.Add(pVisited);
                                break;
                            }
                        case TSqlStatementType.sstAlterTable:
                            {
                                this.AddTableToList(((TAlterTableStatement)pVisited).Table);
                                this.nestlevel++;
                                this.PPInfoStack.Add(pVisited);
                                break;
                            }
                        case TSqlStatementType.sstMssqlTruncateTable:
                            {

                                // TRUNCATE only records its table: it neither pushes nor changes
                                // the level, and PostExecute has no case for it.
                                this.AddTableToList(((TMssqlTruncateTable)pVisited).stTableName);
                                break;
                            }
                        // Routine and trigger statements record their names only and open no field
                        // scope.
                        case TSqlStatementType.sstMssqlCreateFunction:
                        case TSqlStatementType.sstMssqlAlterFunction:
                            {
                                this.AddFunctionToList(((TMssqlCreateFunction)pVisited).functionname);
                                break;
                            }
                        case TSqlStatementType.sstMssqlCreateProcedure:
                        case TSqlStatementType.sstMssqlAlterProcedure:
                            {
                                this.AddProcedureToList(((TMssqlCreateProcedure)pVisited).procedurename);
                                break;
                            }
                        case TSqlStatementType.sstMssqlCreateTrigger:
                        case TSqlStatementType.sstMssqlAlterTrigger:
                            {
                                this.AddTriggerToList((((TMssqlCreateTrigger)pVisited).Root as _TMssqlCreatetrigger)._ndTriggername);
                                // The trigger's target table is recorded by name, with no alias
                                // and no node.
                                this.AddTableToList((((TMssqlCreateTrigger)pVisited).Root as _TMssqlCreatetrigger)._ndTableName.lastname,"",(((TMssqlCreateTrigger)pVisited).Root as _TMssqlCreatetrigger)._ndTableName.Prefix, (((TMssqlCreateTrigger)pVisited).Root as _TMssqlCreatetrigger)._ndTableName.LastToken, null);
                                break;
                            }
                        case TSqlStatementType.sstMssqlDropTable:
                            this.AddTableToList(((TMssqlDropTable)pVisited).ndTable);
                            this.nestlevel++;
                            this.PPInfoStack.Add(pVisited);
                            break;

                        case TSqlStatementType.sstMySQLCreateFunction:
                            this.AddFunctionToList((((TMySQLCreateFunction)pVisited).Root as _TMySQLCreateFunction)._functionname);
                            break;
                        case TSqlStatementType.sstMySQLCreateProcedure:
                            this.AddProcedureToList((((TMySQLCreateProcedure)pVisited).Root as _TMySQLCreateProcedure)._ndProcedureName);
                            break;
                        case TSqlStatementType.sstMySQLCreateTrigger:
                            this.AddTriggerToList((((TMySQLCreateTrigger)pVisited).Root as _TMySQLCreateTrigger)._ndTriggerName);
                            break;
                        case TSqlStatementType.sstDb2Createfunction:
                            this.AddFunctionToList((((TDb2CreateFunction)pVisited).Root as _TDb2CreateFunction)._ndFunctionName);
                            break;
                        case TSqlStatementType.sstDb2CreateProcedure:
                            this.AddProcedureToList((((TDb2CreateProcedure)pVisited).Root as _TDb2CreateProcedure)._ndProcedureName);
                            break;
                        case TSqlStatementType.sstDb2CreateTrigger:
                            this.AddTriggerToList((((TDb2CreateTrigger)pVisited).Root as _TDb2CreateTrigger)._ndTriggerName);
                            break;
                        default:
                            break;
                    }
                }
                // PL/SQL subprograms and specs are recorded as a function or a procedure according
                // to their _isFunction flag. These checks sit outside the statement switch, so
                // they apply to any node of those types.
                if (pVisited is TLzPlsql_SubProgram)
                {
                    if ((pVisited as TLzPlsql_SubProgram)._isFunction)
                    {
                        this.AddFunctionToList((pVisited as TLzPlsql_SubProgram)._procedure_name);
                    }
                    else
                    {
                        this.AddProcedureToList((pVisited as TLzPlsql_SubProgram)._procedure_name);
                    }
                }

                if (pVisited is TLzPlsql_ProcedureSpecStmt)
                {
                    if ((pVisited as TLzPlsql_ProcedureSpecStmt)._isFunction)
                    {
                        this.AddFunctionToList((pVisited as TLzPlsql_ProcedureSpecStmt)._procedure_name);
                    }
                    else
                    {
                        this.AddProcedureToList((pVisited as TLzPlsql_ProcedureSpecStmt)._procedure_name);
                    }
                }

                if (pVisited is TLzPlsql_Trigger)
                {
                    // A PL/SQL trigger records its name only.
                    this.AddTriggerToList((pVisited as TLzPlsql_Trigger)._ndTriggername);
                }
            }
        }


        /// <summary>
        /// Runs for each node, but only source tokens are handled. A token marked as a field that
        /// is not an Oracle pseudo-column becomes a pending TLzField at the current level; a token
        /// marked as a function is recorded directly.
        /// </summary>
        public override void Execute([System.Runtime.InteropServices.In] TLzVisitedAbs pVisited)
        {
            base.Execute(pVisited);

            // AcceptVisitor tests FVisited, not pVisited; the cast below treats them as the same
            // token.
            if (AcceptVisitor())
            {
                TSourceToken pst = (TSourceToken)pVisited;
                if (pst.DBObjType == TDBObjType.ttObjField)
                {
                    if (IsRealField(this, pst.AsText))
                    {
                        {
                            TLzField pf = new TLzField(this.dummycomponent);
                            pf.FieldToken = pst;
                            pf.FieldName = pst.AsText;
                            pf.FieldPrefix = "";
                            // The tag starts at the current level; the enclosing statement's
                            // PostExecute uses it to decide which fields it may claim.
                            pf.DummyTag = this.nestlevel;
                            // A qualifier is read only when the token is past position 2, from the
                            // two tokens just before it: a dot and a token marked as a table or
                            // table alias. Example: in e.name the token e gives prefix "e"; in
                            // s.e.name only e is taken.
                            if (pst.posinlist > 2)
                            {
                                TSourceTokenList pstl = pst.Container;
                                if (pstl[pst.posinlist - 1].TokenType == TTokenType.ttDot)
                                {
                                    if ((pstl[pst.posinlist - 2].DBObjType == TDBObjType.ttObjTable) || (pstl[pst.posinlist - 2].DBObjType == TDBObjType.ttObjTableAlias))
                                    {
                                        pf.FieldPrefix = pstl[pst.posinlist - 2].AsText;
                                    }
                                }
                            }
                            // Fields are queued in token order; the Collect passes walk the queue
                            // backwards.
                            this.fieldlist.Add(pf);
                        }
                    }
                }
                else if (pst.DBObjType == TDBObjType.ttObjFunction)
                {
                    this.AddFunctionToList(pst);
                }
            }
        }

        /// <summary>
        /// Runs on leaving each node, and only while PPInfoStack is non-empty. Table nodes are
        /// popped. For each statement kind that PreExecute pushed, fields are matched against the
        /// statement on top of the stack before it is popped and the level lowered.
        /// </summary>
        public override void PostExecute([System.Runtime.InteropServices.In] TLzVisitedAbs pVisited)
        {
            if (this.PPInfoStack.Count != 0)
            {
                if (!(pVisited is TSourceToken))
                {
                    if (pVisited is TLzTable)
                    {
                        // Extract removes the top object from the stack without freeing it.
                        this.PPInfoStack.Extract(this.PPInfoStack[PPInfoStack.Count - 1]);
                    }

                    if (pVisited is TCustomSqlStatement)
                    {
                        TCustomSqlStatement pSql = (TCustomSqlStatement)pVisited;
                        switch (pSql.SqlStatementType)
                        {
                            case TSqlStatementType.sstSelect:
                                {
                                    // The statement is taken from the stack top rather than from
                                    // pVisited, and nestlevel still holds this SELECT's level
                                    // during matching.
                                    this.Collectfieldfromselect((TSelectSqlStatement)this.PPInfoStack[this.PPInfoStack.Count - 1]);
                                    if ((pVisited as TSelectSqlStatement).SelectSetType == TSelectSetType.stSetUnion ||
                               (pVisited as TSelectSqlStatement).SelectSetType == TSelectSetType.stSetUnionAll ||
                               (pVisited as TSelectSqlStatement).SelectSetType == TSelectSetType.stSetMinus ||
                               (pVisited as TSelectSqlStatement).SelectSetType == TSelectSetType.stSetIntersect ||
                               (pVisited as TSelectSqlStatement).SelectSetType == TSelectSetType.stSetExcept ||
                               (pVisited as TSelectSqlStatement).SelectSetType == TSelectSetType.stSetExceptAll ||
                               (pVisited as TSelectSqlStatement).SelectSetType == TSelectSetType.stSetUnknown)
                                    {

                                    }
                                    else
                                    {
                                        this.nestlevel--;
                                    }
                                    this.PPInfoStack.Extract(this.PPInfoStack[PPInfoStack.Count - 1]);
                                    break;
                                }
                            case TSqlStatementType.sstUpdate:
                                {
                                    this.CollectFieldFromUpdate((TUpdateSqlStatement)this.PPInfoStack[this.PPInfoStack.Count - 1]);
                                    this.PPInfoStack.Extract(this.PPInfoStack[PPInfoStack.Count - 1]);
                                    // For DML statements the level drops only after matching and
                                    // popping, so the Collect call sees the statement's own level.
                                    this.nestlevel--;
                                    break;
                                }
                            case TSqlStatementType.sstInsert:
                                {
                                    this.CollectFieldFromInsert((TInsertSqlStatement)(this.PPInfoStack[this.PPInfoStack.Count - 1]));
                                    this.PPInfoStack.Extract(this.PPInfoStack[PPInfoStack.Count - 1]);
                                    this.nestlevel--;
                                    break;
                                }
                            case TSqlStatementType.sstDelete:
                                {
                                    this.CollectFieldFromDelete((TDeleteSqlStatement)(this.PPInfoStack[this.PPInfoStack.Count - 1]));
                                    this.PPInfoStack.Extract(this.PPInfoStack[PPInfoStack.Count - 1]);
                                    this.nestlevel--;
                                    break;
                                }
                            case TSqlStatementType.sstCreateTable:
                                {
                                    this.CollectFieldFromcreatetable((TCreateTableSqlStatement)(this.PPInfoStack[this.PPInfoStack.Count - 1]));
                                    this.PPInfoStack.Extract(this.PPInfoStack[PPInfoStack.Count - 1]);
                                    this.nestlevel--;
                                    break;
                                }
                            case TSqlStatementType.sstDropTable:
                                {
                                    // DROP TABLE has no field matching; this only undoes the push
                                    // and level change made in PreExecute.
                                    this.PPInfoStack.Extract(this.PPInfoStack[PPInfoStack.Count - 1]);
                                    this.nestlevel--;
                                    break;
                                }
                            case TSqlStatementType.sstAlterTable:
                                {
                                    this.CollectFieldFromaltertable((TAlterTableStatement)(this.PPInfoStack[this.PPInfoStack.Count - 1]));
                                    this.PPInfoStack.Extract(this.PPInfoStack[PPInfoStack.Count - 1]);
                                    this.nestlevel--;
                                    break;
                                }
                        }//case
                    }
                }
            }
        }

        static TLzFetchDBObjectVisitor()
        {
            // Makes sure Units.gettextvisitor is initialised before this class is used.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Units.gettextvisitor).TypeHandle);
        }

        /// <summary>
        /// Filters Oracle pseudo-columns. When the tree root is an Oracle statement, the names
        /// rowid, sysdate and nextval, in any letter case, are not treated as fields. For any other
        /// vendor, or a root that is not a statement, every name counts.
        /// </summary>
        private static bool IsRealField([System.Runtime.InteropServices.In] TLzFetchDBObjectVisitor Self, String pname)   {
        	bool result = default(bool);
        	result = true;
        	if (  (Self.ParseTree is TCustomSqlStatement ) &&   ((Self.ParseTree as TCustomSqlStatement)).DBVendor == TDbVendor.DbVOracle   ) {
        		if (  Units.lzbasetype.MyCompareText(  Units.lzbasetype.lzWideLowerCase(pname), "rowid"   ) == 0 ) {
        			result = false;
        		}
        		else if (  Units.lzbasetype.MyCompareText(  Units.lzbasetype.lzWideLowerCase(pname), "sysdate"   ) == 0 ) {
        			result = false;
        		}
        		else if (  Units.lzbasetype.MyCompareText(  Units.lzbasetype.lzWideLowerCase(pname), "nextval"   ) == 0 ) {
        			result = false;
        		}
        	}
        	
        	return result;
        }
    } 

} //namespace
