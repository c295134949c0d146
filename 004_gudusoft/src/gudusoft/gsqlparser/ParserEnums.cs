/*
 * Defines the small numeric enumerations the SQL parser uses to tag clause locations, node kinds,
 * sort, join, set-operation and distinct options, output formats, dialects and token-fetch
 * options. Every enum except TNodeTag is backed by byte; TNodeTag uses ushort because its values
 * run past 255. Three pairs couple an ordinal enum with a [Flags] set in which each element's bit
 * is 1 shifted left by its ordinal, so one set value can hold any combination of elements. Every
 * member has an explicit number, so moving lines around keeps the values, but editing a number
 * changes them.
 */
using System;

namespace gudusoft.gsqlparser
{
    /// <summary>
    /// Each member is one above the previous, from elUnknown = 0 to eltableFuncArg = 74, which fits
    /// the byte backing; a new member would take 75, and values stay legal only up to 255.
    /// </summary>
    internal enum TLzOwnerLocation : byte
    {
        /// <summary>
        /// Zero, so a default or unassigned TLzOwnerLocation reads as elUnknown.
        /// </summary>
        elUnknown = 0,
        elselect = 1,
        elselectlist = 2,
        elfromclause = 3,
        elWhere = 4,
        elorderby = 5,
        elHaving = 6,
        elgroupby = 7,
        eltable = 8,
        elcomputeclause = 9,
        elforupdateclause = 10,
        elDb2ValueClause = 11,
        eltopclause = 12,
        /// <summary>
        /// Shares a name stem with lttMsSQLContainFreeTableRef = 7 and T_MsSQLContainFreeTableRef =
        /// 318, but the numbers differ, so casting a value from one of these enums to another does
        /// not give the matching member.
        /// </summary>
        elMsSQLContainFreeTableRef = 13,
        eljoinitemcondition = 14,
        elintoclause = 15,
        elconnectbyclause = 16,
        elstartwithclause = 17,
        elaltertable = 18,
        elcreatetable = 19,
        elfield = 20,
        elfieldAlias = 21,
        elfieldbyattr = 22,
        elfieldbyexpr = 23,
        elfuncArg = 24,
        elOracleCommentColumn = 25,
        elOracleCommentMaterializedView = 26,
        elctenamedeclare = 27,
        elctenameref = 28,
        elFunctionCall = 29,
        elCreateFunction = 30,
        elCreateProcedure = 31,
        elTableHintItem = 32,
        /// <summary>
        /// Likewise parallels lttTableValueConstructor = 10 and T_TableValueConstructor = 292 by
        /// name only; the numbers do not line up.
        /// </summary>
        elMssqlOutputClause = 33,
        elMssqlOutputClauseIntoColumn = 34,
        elwherecurrentof = 35,
        elpivottable = 36,
        elmssqlreturn = 37,
        elifcondition = 38,
        eldeclare = 39,
        eldroptable = 40,
        eldropview = 41,
        eldropIndex = 42,
        elCreateView = 43,
        elcreatetriggerTableName = 44,
        elcreatetriggerTriggerName = 45,
        elmssqlset = 46,
        eltruncatetable = 47,
        elmssqlupdatetext = 48,
        elConstraint = 49,
        elmssqluse = 50,
        elplsqlexpr = 51,
        elplsqlassignstmt = 52,
        elPlsqlOpenStmt = 53,
        elplsqlReturnStmt = 54,
        elplsqlPipeRow = 55,
        elplsqlsubprogram = 56,
        elplsqlpackage = 57,
        eldb2unknown = 58,
        elmysqlunknown = 59,
        elForeignKeyRefTable = 60,
        elForeignKeyRefColumn = 61,
        elCreateTableColumnExpr = 62,
        elAlterTableOption = 63,
        elmssqlDeclareVar = 64,
        elColumnMethod = 65,
        elMssqlExec = 66,
        elMssqlBulkInsert = 67,
        elOracleViewAliasItem = 68,
        elinsertcolumns = 69,
        elinsertvalues = 70,
        elifstmt = 71,
        elTableValueConstructor = 72,
        elUpdateSetList = 73,
        eltableFuncArg = 74,
    }

    /// <summary>
    /// sitNone = 0 is the default of the type; the other two members separate an expression item
    /// from a subquery item.
    /// </summary>
    internal enum TLzSortItemType : byte
    {
        sitNone = 0,
        sitExpression = 1,
        sitSubquery = 2,
    }

    /// <summary>
    /// srnNone = 0 is the default and is distinct from both explicit placements, so an ORDER BY
    /// item with no NULLS option can be told apart from NULLS FIRST or NULLS LAST.
    /// </summary>
    internal enum TLzSortNulls : byte
    {
        srnNone = 0,
        srnNullsFirst = 1,
        srnNullsLast = 2,
    }

    /// <summary>
    /// srtNone = 0 is kept apart from srtAsc = 1, so an item with no stated direction is not the
    /// same value as one written with ASC.
    /// </summary>
    internal enum TLzSortType : byte
    {
        srtNone = 0,
        srtAsc = 1,
        srtDesc = 2,
    }

    /// <summary>
    /// Names four character encodings; lzcsAnsi = 0 is the default of the type.
    /// </summary>
    internal enum TLzStreamCharSet : byte
    {
        lzcsAnsi = 0,
        lzcsUnicode = 1,
        lzcsUnicodeSwapped = 2,
        lzcsUtf8 = 3,
    }

    /// <summary>
    /// lttUnknown = 0 is the default; values run 0 to 10, one per kind of table reference, with no
    /// gaps.
    /// </summary>
    internal enum TLzTableType : byte
    {
        lttUnknown = 0,
        lttAttr = 1,
        lttExpr = 2,
        lttfunc = 3,
        lttSubquery = 4,
        lttJoin = 5,
        lttDataChangeTableRef = 6,
        /// <summary>
        /// Same stem as elMsSQLContainFreeTableRef = 13 in TLzOwnerLocation, but a different
        /// number.
        /// </summary>
        lttMsSQLContainFreeTableRef = 7,
        lttMssqlOpenRowSet = 8,
        lttMssqlOpenXml = 9,
        lttTableValueConstructor = 10,
    }

    /// <summary>
    /// Ordinal element type with a single member, 0; TLzTokenLocations below is its set form.
    /// </summary>
    internal enum TLzTokenLocation : byte
    {
        tlparensofsubquery = 0,
    }

    /// <summary>
    /// Set counterpart of TLzTokenLocation: the element with ordinal 0 maps to bit 1 &lt;&lt; 0 =
    /// 1, so 0 is the empty set and 1 means tlparensofsubquery is present.
    /// </summary>
    [Serializable]
    [Borland.Delphi.TSetElementType(typeof(TLzTokenLocation))]
    [Flags]
    internal enum TLzTokenLocations : byte
    {
        tlparensofsubquery = 1,
    }

    /// <summary>
    /// trtnone = 0 is the default; the other three match the BOTH, LEADING and TRAILING choices of
    /// SQL TRIM.
    /// </summary>
    internal enum TLzTrimType : byte
    {
        trtnone = 0,
        trtBoth = 1,
        trtLeading = 2,
        trtTrailing = 3,
    }

    /// <summary>
    /// uftUnknown = 0 is the default; the other three tell a scalar function apart from inline and
    /// multi-statement table-valued ones.
    /// </summary>
    internal enum TLzUDFType : byte
    {
        uftUnknown = 0,
        uftScalar = 1,
        uftInlineTableValued = 2,
        uftMultiStatementTableValued = 3,
    }

    /// <summary>
    /// Backed by ushort because the values go from T_Invalid = 0 up to T_AccessParameters = 412,
    /// each one above the previous; a byte would overflow at T_Plsql_Exceptionhandler = 256.
    /// </summary>
    internal enum TNodeTag : ushort
    {
        /// <summary>
        /// Zero, so a default or unassigned TNodeTag reads as T_Invalid.
        /// </summary>
        T_Invalid = 0,
        T_AlterTableOption = 1,
        T_Attr = 2,
        T_AlterUserStmt = 3,
        T_AlterGroupStmt = 4,
        T_AliasClause = 5,
        T_AlterTableStmt = 6,
        T_AnalyticFunction = 7,
        T_BooleanTest = 8,
        T_BitString = 9,
        T_BindV = 10,
        T_CreateTrigStmt = 11,
        T_CreateSeqStmt = 12,
        T_CreatePLangStmt = 13,
        T_CreateUserStmt = 14,
        T_CommitStmt = 15,
        T_ConstraintsSetStmt = 16,
        T_CreateGro = 17,
        T_CreateStmt = 18,
        T_CreateTableStmt = 19,
        T_CreateViewAttribute = 20,
        T_CreateViewStmt = 21,
        T_OracleViewAliasItem = 22,
        T_OracleViewAliasClause = 23,
        T_OracleObject_view_clause = 24,
        T_OracleXMLType_view_clause = 25,
        T_CreateIndexOption_On = 26,
        T_CreateIndexOption_With = 27,
        T_CreateIndexOption_Include = 28,
        T_CreateIndexOption = 29,
        T_CreateIndexStmt = 30,
        T_CommentStmt = 31,
        T_Const = 32,
        T_ColumnDef = 33,
        T_Constraint = 34,
        T_CaseExpr = 35,
        T_CaseWhen = 36,
        T_ObjectAccess = 37,
        T_ArrayAccess = 38,
        T_CheckPointStmt = 39,
        T_DropPLangStmt = 40,
        T_DeleteStmt = 41,
        T_MergeStmt = 42,
        T_IncludeColumns = 43,
        T_GroupByItem = 44,
        T_DropTrigStmt = 45,
        T_DropUserStmt = 46,
        T_DropGroupStmt = 47,
        T_DropStmt = 48,
        T_DropTableStmt = 49,
        T_DropIndexStmt = 50,
        T_DropViewStmt = 51,
        T_DummyNode = 52,
        T_MSSQLLangTerm = 53,
        T_MySQLAddDateInterval = 54,
        T_CreateDatabaseStmt = 55,
        T_Expr = 56,
        T_ExtractList = 57,
        T_ExplainStmt = 58,
        T_ErrorStmt = 59,
        T_FkConstraint = 60,
        T_for_update_clause = 61,
        T_Float = 62,
        T_FetchStmt = 63,
        T_FuncCall = 64,
        /// <summary>
        /// First value above 255, which is why this enum cannot use a byte backing.
        /// </summary>
        T_ConstraintColumn = 65,
        T_CastArg = 66,
        T_GrantStmt = 67,
        T_GroupClause = 68,
        T_hierarchial_query_clause = 69,
        T_Ident = 70,
        T_Integer = 71,
        T_IndexStmt = 72,
        T_InsertStmt = 73,
        T_CTE = 74,
        T_IndexElem = 75,
        T_JoinExpr = 76,
        T_joinqual = 77,
        T_ListenStmt = 78,
        T_LockTable = 79,
        T_List = 80,
        T_Null = 81,
        T_NullTest = 82,
        T_Default = 83,
        T_Variable = 84,
        T_NotifyStmt = 85,
        T_Mssql_SystemVariable = 86,
        T_Mssql_CurrentDate = 87,
        T_Mssql_CurrentTimestamp = 88,
        /// <summary>
        /// Members are grouped loosely by dialect prefix, but a prefix does not map to one numeric
        /// range: T_Mssql_SystemVariable = 86 and T_MssqlOpenRowSet = 319 lie outside this 89–160
        /// run, and T_MSsqlTruncateTable = 334 sits among other tags, so a numeric range test does
        /// not identify a dialect.
        /// </summary>
        T_MssqlDummyStmt = 89,
        T_MssqlCompute = 90,
        T_MssqlPivotClause = 91,
        T_MssqlOnFileGroupClause = 92,
        T_MssqlExecParam = 93,
        T_MssqlPivotTable = 94,
        T_MssqlSelectOption = 95,
        T_MssqlContinue = 96,
        T_MssqlBreak = 97,
        T_MssqlElement = 98,
        T_MssqlStmt = 99,
        T_MssqlFetch = 100,
        T_MssqlEndConversation = 101,
        T_MssqlBeginDialog = 102,
        T_MssqlBeginDialogWithOption = 103,
        T_MssqlSendOnConversation = 104,
        T_MssqlBlock = 105,
        T_MssqlIfelse = 106,
        T_MssqlReturn = 107,
        T_MssqlUse = 108,
        T_MssqlGo = 109,
        T_MssqlDropView = 110,
        T_MssqlDropTable = 111,
        T_MssqlDropProcedure = 112,
        T_MssqlDropIndex = 113,
        T_MssqlDropDbObject = 114,
        T_MssqlGrant = 115,
        T_MssqlBeginTran = 116,
        T_MssqlPrint = 117,
        T_MssqlCreateprocedure = 118,
        T_MssqlCreatefunction = 119,
        T_MssqlCreatetrigger = 120,
        T_Mssql_opt_declaration_expr = 121,
        T_Mssql_ParameterDecl = 122,
        T_Mssql_declare_var = 123,
        T_MssqlMergeMatchClause = 124,
        T_MssqlDeclare = 125,
        T_MssqlWithas = 126,
        T_MssqlOpen = 127,
        T_MssqlClose = 128,
        T_MssqlDeallocate = 129,
        T_MssqlExecute = 130,
        T_MssqlExecuteAs = 131,
        T_MssqlSet = 132,
        T_MssqlDrop = 133,
        T_MssqlCommit = 134,
        T_MssqlRollback = 135,
        T_MssqlSaveTrans = 136,
        T_MssqlRaiserror = 137,
        T_MssqlLabel = 138,
        T_MssqlGoto = 139,
        T_MssqlForClause = 140,
        T_MssqlForXmlClause = 141,
        T_MssqlTableHints = 142,
        T_MssqlTableSampleClause = 143,
        T_MssqlWithFunctionOption = 144,
        T_MssqlTableHintItem = 145,
        T_MssqlSchemaDeclarationItem = 146,
        T_MssqlUpdateText = 147,
        T_MssqlDBCC = 148,
        T_MssqlRestore = 149,
        T_MssqlWaitfor = 150,
        T_MssqlBackup = 151,
        T_MssqlRevoke = 152,
        T_MssqlRevert = 153,
        T_MssqlReadText = 154,
        T_Mssqlupdatestatistics = 155,
        T_MssqlStmtStub = 156,
        T_MssqlCreateSchema = 157,
        T_MssqlCheckPoint = 158,
        T_MssqlBulkInsert = 159,
        T_MssqlDropIndexItem = 160,
        T_Oper = 161,
        T_OracleDate = 162,
        T_OracleIntervalYear = 163,
        T_OracleIntervalMonth = 164,
        T_OracleIntervalDay = 165,
        T_OracleIntervalHour = 166,
        T_OracleIntervalMinute = 167,
        T_OracleIntervalSecond = 168,
        T_OraclePhysicalPoperties = 169,
        T_OraclePhysical_attributes_clause_item = 170,
        T_OracleStorageClause = 171,
        T_OracleParallel_clause = 172,
        T_OracleConstraintState = 173,
        T_OracleConstraintStateItem = 174,
        T_OracleExceptionsClause = 175,
        T_OracleUsingIndexClause = 176,
        T_OracleIndexProperties = 177,
        T_OracleLocal_domain_index_clause = 178,
        T_OraclePartition_parameters_item = 179,
        T_Oraclelocal_XMLIndex_clause = 180,
        T_OracleXMLIndex_clause = 181,
        T_OracleDomain_index_clause = 182,
        T_OracleLocal_partitioned_index = 183,
        T_OracleGlobal_partitioned_index = 184,
        T_OracleIndividual_hash_partitions = 185,
        T_OracleIndividual_hash_partition_item = 186,
        T_OraclePartitioning_storage_clause = 187,
        T_OraclePartitioning_storage_clause_item = 188,
        T_OracleLOB_partitioning_storage = 189,
        T_OracleIndex_partitioning_clause = 190,
        T_OracleHash_partitions_by_quantity = 191,
        T_OracleStoreintablespace = 192,
        T_OracleOverflowstoreintablespace = 193,
        T_OracleKey_table_compression = 194,
        T_OracleOn_range_partitioned_table = 195,
        T_OracleOn_hash_partitioned_table = 196,
        T_OracleIndex_subpartition_clause = 197,
        T_OracleOn_index_subpartition_clause_item = 198,
        T_OracleOn_range_partitioned_table_item = 199,
        T_OracleIndexAttribute = 200,
        T_OracleIndexAttributes = 201,
        T_OracleSegment_attributes_clause = 202,
        T_OracleSegment_attributes_clause_item = 203,
        T_OracleLoggingClause = 204,
        T_Oraclecolumn_properties = 205,
        T_OraclePhysical_attributes_clause = 206,
        T_OracleIndex_org_overflow_clause = 207,
        T_OracleExternal_table_clause = 208,
        T_OracleExternal_data_properties = 209,
        T_OracleOpaque_format_spec = 210,
        T_OracleEnable_disable_clause = 211,
        T_OracleEnable_disable_clause_item = 212,
        T_OracleCascade_keepdropIndex = 213,
        T_OracleDirectory_location = 214,
        T_OraclePhysical_properties = 215,
        T_OracleCreate_table_properties = 216,
        T_OracleLob_Storage_parameters_item = 217,
        T_OracleLob_parameters_item = 218,
        T_OracleLob_storage_clause = 219,
        T_OracleIndex_org_table_clause = 220,
        T_OracleIndex_org_table_clause_item = 221,
        T_OracleMapping_table_clause = 222,
        /// <summary>
        /// Plsql tags run from 223 to 270; T_PlSql_bounds_clause and T_PlSql_TableTypeDef_IndexBy
        /// use a different capitalisation but belong to the same run.
        /// </summary>
        T_Plsql_Element = 223,
        T_Plsql_Decl = 224,
        T_Plsql_Stmt = 225,
        T_Plsql_ProcSect = 226,
        T_Plsql_ExceptionClause = 227,
        T_Plsql_Block = 228,
        T_Plsql_VarDecl = 229,
        T_Plsql_DummyStmt = 230,
        T_Plsql_ProcBasicStmt = 231,
        T_Plsql_ExprLeftSide = 232,
        T_Plsql_AssignStmt = 233,
        T_Plsql_SqlStmt = 234,
        T_Plsql_CursorDecl = 235,
        T_Plsql_CursorParamDecl = 236,
        T_Plsql_opt_declaration_expr = 237,
        T_Plsql_AttributeDatatype = 238,
        T_Plsql_ElementSpec = 239,
        T_Plsql_ExitStmt = 240,
        T_Plsql_GotoStmt = 241,
        T_Plsql_RaiseStmt = 242,
        T_Plsql_ReturnStmt = 243,
        T_Plsql_CloseStmt = 244,
        T_Plsql_OpenStmt = 245,
        T_Plsql_OpenforStmt = 246,
        T_Plsql_FetchStmt = 247,
        T_Plsql_ElsifStmt = 248,
        T_Plsql_IfStmt = 249,
        T_Plsql_LoopStmt = 250,
        T_Plsql_ForallStmt = 251,
        T_Plsql_CaseStmt = 252,
        T_Plsql_CaseExpr = 253,
        T_Plsql_CaseExprWhenClause = 254,
        T_Plsql_ExecImmeStmt = 255,
        T_Plsql_Exceptionhandler = 256,
        T_Plsql_TableTypeDef = 257,
        T_Plsql_VarrayTypeDef = 258,
        T_Plsql_RecordTypeDef = 259,
        T_Plsql_FieldDecl = 260,
        T_PlSql_bounds_clause = 261,
        T_PlSql_TableTypeDef_IndexBy = 262,
        T_Plsql_ProcedureDecl = 263,
        T_Plsql_ParameterDecl = 264,
        T_Plsql_ProcedureSpec = 265,
        T_Plsql_Trigger = 266,
        T_Plsql_NullStmt = 267,
        T_Plsql_CreateType = 268,
        T_Plsql_Package = 269,
        T_Plsql_PragmaDecl = 270,
        T_ProcedureStmt = 271,
        T_OracleCommentOnSqlStmt = 272,
        T_OracleCreate_mv_refresh = 273,
        T_OracleCreatematerializedviewlog_option = 274,
        T_OracleCreatematerializedviewlog_withoption = 275,
        T_OracleCreate_mv_refresh_option = 276,
        T_OracleCreateSequenceStmt = 277,
        T_OracleCreateSynonymStmt = 278,
        T_OracleCreateMaterializedViewStmt = 279,
        T_OracleCreateMaterializedViewLogStmt = 280,
        T_ParamNo = 281,
        T_PrivGrantee = 282,
        T_Rollback = 283,
        T_ReindexStmt = 284,
        T_ResTarget = 285,
        T_ReturningClause = 286,
        T_RenameStmt = 287,
        T_RuleStmt = 288,
        T_SelectDistinct = 289,
        T_SelectLimit_clause = 290,
        T_RowValueExpressionListNode = 291,
        T_TableValueConstructor = 292,
        T_Common_table_expression = 293,
        T_SortClause = 294,
        T_SortGroupBy = 295,
        T_Savepoint = 296,
        T_OracleCall = 297,
        T_OracleReferencingClause = 298,
        T_Settransaction = 299,
        T_SelectStmt = 300,
        T_SetOperationStmt = 301,
        T_String = 302,
        T_TransactionStmt = 303,
        T_TableRef = 304,
        T_ValueClause = 305,
        T_Db2SequenceKeySpec = 306,
        T_Db2OrganizeBy = 307,
        T_Db2InTablespace = 308,
        T_Db2CreateTablePartition = 309,
        T_Db2CreateTableOptions = 310,
        T_Db2GeneratedColumnSpec = 311,
        T_Db2MaterializedQueryTableOptions = 312,
        T_Db2CheckConstraintAttributes = 313,
        T_Db2MergeWhenClauseItem = 314,
        T_Db2FunctionReturns = 315,
        T_Db2PredicateSpecification = 316,
        T_DataChangeTableRef = 317,
        T_MsSQLContainFreeTableRef = 318,
        T_MssqlOpenRowSet = 319,
        T_MssqlOpenXml = 320,
        T_MssqlOutputClause = 321,
        T_TypeName = 322,
        T_TypeCast = 323,
        T_TrimList = 324,
        T_TruncateStmt = 325,
        T_TranslatedSelectStmt = 326,
        T_UpdateStmt = 327,
        T_ViewStmt = 328,
        T_VariableSetStmt = 329,
        T_VariableShowStmt = 330,
        T_VariableResetStmt = 331,
        T_Var = 332,
        T_Value = 333,
        T_MSsqlTruncateTable = 334,
        T_MySQLCreateTableOption = 335,
        T_MySQLFuncParam = 336,
        T_MySQLBlock = 337,
        T_MySQLCreateFunction = 338,
        T_MySQLCreateProcedure = 339,
        T_MySQLCreateTrigger = 340,
        T_MySQLReturn = 341,
        T_MySQLDeclare = 342,
        T_MySQLSet = 343,
        T_MySQLCaseStmt = 344,
        T_MySQLElseIf = 345,
        T_MySQLIfStmt = 346,
        T_MySQLLoopStmt = 347,
        T_MySQLRepeatStmt = 348,
        T_MySQLWhileStmt = 349,
        T_MySQLOpenCursor = 350,
        T_MySQLFetchCursor = 351,
        T_MySQLCustomStmt = 352,
        T_MySQLCastTypename = 353,
        T_MySQLIndexHint = 354,
        T_MySQLSelectHints = 355,
        T_MySQLInterval = 356,
        /// <summary>
        /// Db2 tags are also split: 306–316 earlier, then 357–358, 364–405 here, so no single range
        /// covers them.
        /// </summary>
        T_Db2SpecialRegister = 357,
        T_Db2SequenceValue = 358,
        T_TableSample = 359,
        T_FlashbackClause = 360,
        T_KeepDenseRankClause = 361,
        T_PxGranuleClause = 362,
        T_OracleTimeStamp = 363,
        T_Db2FuncParam = 364,
        T_Db2CustomStmt = 365,
        T_Db2SignalStatement = 366,
        T_Db2SetVariableStatement = 367,
        T_Db2CallStmt = 368,
        T_Db2ForStmt = 369,
        T_Db2WhileStmt = 370,
        T_Db2RepeatStmt = 371,
        T_Db2IfStmt = 372,
        T_Db2ElseIf = 373,
        T_Db2IterateStmt = 374,
        T_Db2LeaveStmt = 375,
        T_Db2ValuesIntoStmt = 376,
        T_Db2ReturnStmt = 377,
        T_Db2CloseCursorStmt = 378,
        T_Db2OpenCursorStmt = 379,
        T_Db2FetchCursorStmt = 380,
        T_Db2GotoStmt = 381,
        T_Db2LoopStmt = 382,
        T_Db2CaseStmt = 383,
        T_Db2SimpleCaseStatementWhenClause = 384,
        T_Db2SearchedCaseStatementWhenClause = 385,
        T_Db2CaseStmtWhenClause = 386,
        T_Db2CreateProcedureOptionItem = 387,
        T_Db2ExploitationRuleItem = 388,
        T_Db2IndexExploitation = 389,
        T_Db2DataFilter = 390,
        T_Db2CreateProcedure = 391,
        T_Db2CreateFunction = 392,
        T_Db2CreateTrigger = 393,
        T_Db2ProcedureCompoundStatement = 394,
        T_Db2DynamicCompoundStatement = 395,
        T_Db2SqlVariableDeclaration = 396,
        T_Db2ConditionDeclaration = 397,
        T_Db2ReturnCodesDeclaration = 398,
        T_Db2StatementDeclaration = 399,
        T_Db2DeclareCursorStatement = 400,
        T_Db2HandlerDeclaration = 401,
        T_Db2SqlProcedureStatement = 402,
        T_Db2TriggerWhen = 403,
        T_Db2TriggerAction = 404,
        T_Db2DummyStmt = 405,
        T_XmlQueryParam = 406,
        T_JoinList = 407,
        T_Join = 408,
        T_JoinItem = 409,
        T_JoinItemList = 410,
        T_AccessTransform = 411,
        /// <summary>
        /// Highest tag; a member appended after it would be 413, still well inside the ushort
        /// range.
        /// </summary>
        T_AccessParameters = 412,
    }

    /// <summary>
    /// Values run 0 to 30 with ofUnknown last, so default(TOutputFmt) is ofSql, not ofUnknown; an
    /// unassigned field therefore reads as ofSql.
    /// </summary>
    internal enum TOutputFmt : byte
    {
        ofSql = 0,
        ofCsharp = 1,
        ofCsharpsbd = 2,
        ofvb = 3,
        ofvbsbd = 4,
        ofjava = 5,
        ofjavasbf = 6,
        ofvc = 7,
        ofpascal = 8,
        ofphp = 9,
        ofproc = 10,
        ofprocobol = 11,
        /// <summary>
        /// The html and rtf members differ in keeplayout, modifycase and a trailing 2, and each
        /// combination has its own value.
        /// </summary>
        ofhtml = 12,
        ofhtml2 = 13,
        ofhtmlkeeplayout = 14,
        ofhtmlkeeplayout2 = 15,
        ofhtmlkeeplayoutmodifycase = 16,
        ofhtmlkeeplayout2modifycase = 17,
        oftxtmodifycase = 18,
        ofxml = 19,
        ofdbobject = 20,
        ofrtf = 21,
        ofrtfkeeplayout = 22,
        ofrtfkeeplayoutmodifycase = 23,
        /// <summary>
        /// ofFromCSharp through ofFromPascal (24–29) repeat the language names of ofCsharp, ofvb,
        /// ofvc, ofjava, ofphp and ofpascal, but with other numbers, so the two groups cannot be
        /// mapped onto each other by arithmetic on the values.
        /// </summary>
        ofFromCSharp = 24,
        ofFromVB = 25,
        ofFromVC = 26,
        ofFromJava = 27,
        ofFromPhp = 28,
        ofFromPascal = 29,
        ofUnknown = 30,
    }

    /// <summary>
    /// Ordinal elements 0 to 5 with no none member, so default(TPPGetTokenOption) is
    /// pgtNoLineBreak; having no options at all is expressed with the set type below.
    /// </summary>
    internal enum TPPGetTokenOption : byte
    {
        pgtNoLineBreak = 0,
        pgtNoCmt = 1,
        pgtNoSpace = 2,
        pgtPPSpace = 3,
        pgtOrigSpace = 4,
        pgtNoTailerCmt = 5,
    }

    /// <summary>
    /// Each element's bit is 1 &lt;&lt; ordinal: pgtNoLineBreak 0 gives 1, pgtNoCmt 1 gives 2, and
    /// on to pgtNoTailerCmt 5, which gives 32. Combining pgtNoCmt and pgtNoSpace gives 2 | 4 = 6; 0
    /// is the empty set, and all six together give 63, inside the byte range.
    /// </summary>
    [Serializable]
    [Flags]
    [Borland.Delphi.TSetElementType(typeof(TPPGetTokenOption))]
    internal enum TPPGetTokenOptionSet : byte
    {
        pgtNoLineBreak = 1,
        pgtNoCmt = 2,
        pgtNoSpace = 4,
        pgtPPSpace = 8,
        pgtOrigSpace = 16,
        pgtNoTailerCmt = 32,
    }

    /// <summary>
    /// ptGeneric = 0 is the default; ptOracle = 1 and ptOraclePlSql = 10 are separate values, so a
    /// test for one does not match the other.
    /// </summary>
    internal enum TParserType : byte
    {
        ptGeneric = 0,
        ptOracle = 1,
        ptDB2 = 2,
        ptSybase = 3,
        ptInformix = 4,
        ptMssql = 5,
        ptPostgresql = 6,
        ptMysql = 7,
        ptAccess = 8,
        ptfirebird = 9,
        ptOraclePlSql = 10,
    }

    /// <summary>
    /// Ordinal element type with a single member, 0; TRebuildFlags below is its set form.
    /// </summary>
    internal enum TRebuildFlag : byte
    {
        rfClearRemovedVars = 0,
    }

    /// <summary>
    /// Set form of TRebuildFlag: ordinal 0 maps to bit 1 &lt;&lt; 0 = 1, so 0 is the empty set and
    /// 1 means rfClearRemovedVars is present.
    /// </summary>
    [Serializable]
    [Flags]
    [Borland.Delphi.TSetElementType(typeof(TRebuildFlag))]
    internal enum TRebuildFlags : byte
    {
        rfClearRemovedVars = 1,
    }

    /// <summary>
    /// rotNone = 0 is the default, so a value that was never set means no replacement.
    /// </summary>
    internal enum TReplaceOptionType : byte
    {
        rotNone = 0,
        rotReplace = 1,
    }

    /// <summary>
    /// sdtNone = 0, meaning no quantifier was written, is kept apart from an explicit sdtAll = 2;
    /// sdtUnique = 3 is a third, separate value and is not treated as equal to sdtDistinct.
    /// </summary>
    internal enum TSelectDistinctType : byte
    {
        sdtNone = 0,
        sdtDistinct = 1,
        sdtAll = 2,
        sdtUnique = 3,
    }

    /// <summary>
    /// Records whether a join qualifier was USING, ON or absent; sjqNone = 0 is the default.
    /// </summary>
    internal enum TSelectJoinQual : byte
    {
        sjqNone = 0,
        sjqUsing = 1,
        sjqOn = 2,
    }

    /// <summary>
    /// Outer and bare forms are separate values: sjtleftouter = 6 and sjtleft = 9, sjtrightouter =
    /// 5 and sjtright = 8, sjtfullouter = 4 and sjtfull = 7. A comparison against one of a pair
    /// does not match its partner.
    /// </summary>
    internal enum TSelectJoinType : byte
    {
        sjtNone = 0,
        sjtCross = 1,
        sjtNatural = 2,
        sjtjoininner = 3,
        sjtfullouter = 4,
        sjtrightouter = 5,
        sjtleftouter = 6,
        sjtfull = 7,
        sjtright = 8,
        sjtleft = 9,
        sjtunion = 10,
        /// <summary>
        /// Cross apply and outer apply have their own members (11 and 12) and do not share sjtCross
        /// = 1.
        /// </summary>
        sjtCrossApply = 11,
        sjtOuterApply = 12,
    }

    /// <summary>
    /// Each ALL form has its own value next to the plain one: sltUnion 1 and sltUnionAll 2,
    /// sltIntersect 4 and sltIntersectAll 5, sltExcept 6 and sltExceptAll 7. sltMinus = 3 has no
    /// ALL partner, and sltNone = 0 is the default.
    /// </summary>
    internal enum TSelectSetType : byte
    {
        sltNone = 0,
        sltUnion = 1,
        sltUnionAll = 2,
        sltMinus = 3,
        sltIntersect = 4,
        sltIntersectAll = 5,
        sltExcept = 6,
        sltExceptAll = 7,
    }
}
