/*
 * Sets up the order in which a group of static holder classes initialize. Each class's static
 * constructor forces a fixed list of other classes' static constructors to run, in the listed
 * order, through RuntimeHelpers.RunClassConstructor, and then calls its own Initialization. Within
 * this file, lzlexmssql and lzlexoracle force lzlexlib, oraclesqlstatement forces lzbasevisitor
 * and Contnrs, and lzbasevisitor also forces Contnrs. The two lexer holders fill static keyword
 * tables on TLzLexerMssql or TLzLexerOracle in Initialization and register a Finalization that
 * frees them. The remaining classes have empty Initialization bodies and carry only constants, a
 * small string table or a bucket-list callback.
 */
using System.Runtime.CompilerServices;
using Borland.Vcl.Units;
namespace gudusoft.gsqlparser.Units
{
    /// <summary>
    /// Holds lexer sizing constants. Because they are const, code that reads them gets the literal
    /// value at build time, and reading them never triggers the static constructor below.
    /// </summary>
    internal sealed class lzlexlib
    {
        /// <summary>
        /// Declared ushort, so any replacement value must stay within 0 to 65535.
        /// </summary>
        public const ushort intial_bufsize = 1024;

        /// <summary>
        /// Declared uint, unlike the ushort constants, so it can hold values above 65535 such as
        /// this one.
        /// </summary>
        public const uint max_chars = 655360u;

        public const uint max_matches = 409600u;

        /// <summary>
        /// Also ushort, so it carries the same 0 to 65535 limit as intial_bufsize.
        /// </summary>
        public const ushort max_rules = 5120;

        public const uint CharLen = 2u;

        private class WithBlock
        {
            internal TRWord TRWord;

            internal char[] TCharArray;

            internal TLzCustomLexer TLzCustomLexer;
        }

        /// <summary>
        /// The runtime calls this once per type, before the first access to a static field or
        /// method of lzlexlib (const reads excepted). It can also run earlier when another class
        /// passes this type to RunClassConstructor.
        /// </summary>
        static lzlexlib()
        {
            // RunClassConstructor runs the named type's static constructor if it has not yet run
            // and otherwise returns at once. Each listed class is therefore fully initialized
            // before the next call and before Initialization below.
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Classes).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.SysUtils).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(lzbasetype).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(lzdbconsts).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(u_nodes).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Math).TypeHandle);
            // Called last, so any code added to Initialization can rely on every class forced
            // above already being initialized.
            Initialization();
        }

        /// <summary>
        /// Empty, so initializing lzlexlib consists only of forcing its dependencies. Because the
        /// class has an explicit static constructor, an outside call to this method first runs that
        /// constructor, which calls Initialization itself, and then runs the outside call.
        /// </summary>
        public static void Initialization()
        {
        }
    }
}
namespace gudusoft.gsqlparser.Units
{
    /// <summary>
    /// Has no members beyond its static constructor and Initialization. Its role is to make sure
    /// the statement, expression, parse node and visitor classes are initialized, in a fixed order,
    /// before Initialization runs.
    /// </summary>
    internal sealed class oraclesqlstatement
    {
        private class WithBlock
        {
            internal TCustomOracleSqlStmt TCustomOracleSqlStmt;

            internal _TOracleElement _TOracleElement;

            internal _TOracleCreateSequenceStmt _TOracleCreateSequenceStmt;

            internal _TOracleCreateSynonymStmt _TOracleCreateSynonymStmt;

            internal _TOracleCreateMaterializedViewStmt _TOracleCreateMaterializedViewStmt;

            internal _TOracleCreateMaterializedViewLogStmt _TOracleCreateMaterializedViewLogStmt;

            internal TOracleCreateSynonymStmt TOracleCreateSynonymStmt;

            internal TOracleCreateSequenceStmt TOracleCreateSequenceStmt;

            internal _TOracleCreate_mv_refresh _TOracleCreate_mv_refresh;

            internal _TOracleCreatematerializedviewlog_option _TOracleCreatematerializedviewlog_option;

            internal _TOracleCreatematerializedviewlog_withoption _TOracleCreatematerializedviewlog_withoption;

            internal _TOracleCreate_mv_refresh_option _TOracleCreate_mv_refresh_option;

            internal TOracleCreateMaterializedViewStmt TOracleCreateMaterializedViewStmt;

            internal TOracleCreateMaterializedViewLogStmt TOracleCreateMaterializedViewLogStmt;

            internal _TOracleCommentOnSqlStmt _TOracleCommentOnSqlStmt;

            internal TOracleCommentOnSqlStmt TOracleCommentOnSqlStmt;

            internal _TOracleXMLType_view_clause _TOracleXMLType_view_clause;

            internal _TOracleObject_view_clause _TOracleObject_view_clause;

            internal _TOracleViewAliasClause _TOracleViewAliasClause;

            internal _TOracleViewAliasItem _TOracleViewAliasItem;

            internal _TOracleParallel_clause _TOracleParallel_clause;

            internal _TOracleStorageClause _TOracleStorageClause;

            internal TLz_OracleReferencingClause TLz_OracleReferencingClause;

            internal TLz_PxGranuleClause TLz_PxGranuleClause;

            internal TLz_FlashbackClause TLz_FlashbackClause;

            internal TLz_KeepDenseRankClause TLz_KeepDenseRankClause;

            internal _TOraclePhysical_attributes_clause_item _TOraclePhysical_attributes_clause_item;

            internal _TOraclePhysical_attributes_clause _TOraclePhysical_attributes_clause;

            internal _TOracleDirectory_location _TOracleDirectory_location;

            internal _TOracleOpaque_format_spec _TOracleOpaque_format_spec;

            internal _TOracleEnable_disable_clause _TOracleEnable_disable_clause;

            internal _TOracleEnable_disable_clause_item _TOracleEnable_disable_clause_item;

            internal _TOracleCascade_keepdropIndex _TOracleCascade_keepdropIndex;

            internal _TOracleExternal_data_properties _TOracleExternal_data_properties;

            internal _TOracleExternal_table_clause _TOracleExternal_table_clause;

            internal _TOracleIndex_org_overflow_clause _TOracleIndex_org_overflow_clause;

            internal _TOracleMapping_table_clause _TOracleMapping_table_clause;

            internal _TOracleIndex_org_table_clause_item _TOracleIndex_org_table_clause_item;

            internal _TOracleIndex_org_table_clause _TOracleIndex_org_table_clause;

            internal _TOraclePhysical_properties _TOraclePhysical_properties;

            internal _TOracleCreate_table_properties _TOracleCreate_table_properties;

            internal _TOracleLob_Storage_parameters_item _TOracleLob_Storage_parameters_item;

            internal _TOracleLob_parameters_item _TOracleLob_parameters_item;

            internal _TOracleLob_storage_clause _TOracleLob_storage_clause;

            internal _TOraclecolumn_properties _TOraclecolumn_properties;

            internal _TOracleLoggingClause _TOracleLoggingClause;

            internal _TOracleKey_table_compression _TOracleKey_table_compression;

            internal _TOracleSegment_attributes_clause_item _TOracleSegment_attributes_clause_item;

            internal _TOracleSegment_attributes_clause _TOracleSegment_attributes_clause;

            internal _TOracleIndexAttributes _TOracleIndexAttributes;

            internal _TOracleIndexAttribute _TOracleIndexAttribute;

            internal _TOracleOn_range_partitioned_table_item _TOracleOn_range_partitioned_table_item;

            internal _TOracleOn_range_partitioned_table _TOracleOn_range_partitioned_table;

            internal _TOracleOn_index_subpartition_clause_item _TOracleOn_index_subpartition_clause_item;

            internal _TOracleStoreintablespace _TOracleStoreintablespace;

            internal _TOracleOverflowstoreintablespace _TOracleOverflowstoreintablespace;

            internal _TOracleIndex_subpartition_clause _TOracleIndex_subpartition_clause;

            internal _TOracleOn_hash_partitioned_table _TOracleOn_hash_partitioned_table;

            internal _TOracleLocal_partitioned_index _TOracleLocal_partitioned_index;

            internal _TOracleHash_partitions_by_quantity _TOracleHash_partitions_by_quantity;

            internal _TOracleIndex_partitioning_clause _TOracleIndex_partitioning_clause;

            internal _TOracleLOB_partitioning_storage _TOracleLOB_partitioning_storage;

            internal _TOraclePartitioning_storage_clause_item _TOraclePartitioning_storage_clause_item;

            internal _TOraclePartitioning_storage_clause _TOraclePartitioning_storage_clause;

            internal _TOracleIndividual_hash_partition_item _TOracleIndividual_hash_partition_item;

            internal _TOracleIndividual_hash_partitions _TOracleIndividual_hash_partitions;

            internal _TOracleGlobal_partitioned_index _TOracleGlobal_partitioned_index;

            internal _TOraclePartition_parameters_item _TOraclePartition_parameters_item;

            internal _TOracleLocal_domain_index_clause _TOracleLocal_domain_index_clause;

            internal _TOracleXMLIndex_clause _TOracleXMLIndex_clause;

            internal _TOraclelocal_XMLIndex_clause _TOraclelocal_XMLIndex_clause;

            internal _TOracleDomain_index_clause _TOracleDomain_index_clause;

            internal _TOracleIndexProperties _TOracleIndexProperties;

            internal _TOracleUsingIndexClause _TOracleUsingIndexClause;

            internal _TOracleExceptionsClause _TOracleExceptionsClause;

            internal _TOracleConstraintState _TOracleConstraintState;

            internal _TOracleConstraintStateItem _TOracleConstraintStateItem;
        }

        /// <summary>
        /// The order runs from base library classes, through lzbasetype and the parser support
        /// classes, to the individual statement classes, then sqlstatement and u_nodes. Reordering
        /// changes which static constructors have already finished when a later one runs.
        /// </summary>
        static oraclesqlstatement()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.SysUtils).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Classes).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Contnrs).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(lzbasetype).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(lzyacclib).TypeHandle);
            // If any of these types' constructors is already in progress on this same thread,
            // RunClassConstructor returns without waiting for it to finish. A dependency cycle
            // would therefore let this class continue while that type is only partly initialized.
            RuntimeHelpers.RunClassConstructor(typeof(lzexpression).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(u_parsenodes).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(lzbasevisitor).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(selectstatement).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(insertstatement).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(createtablestatement).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ddlstatement).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(updatestatement).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(deletestatement).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(altertablestatement).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(sqlstatement).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(u_nodes).TypeHandle);
            Initialization();
        }

        /// <summary>
        /// Empty here, so all of this class's setup happens through the forced constructors above.
        /// </summary>
        public static void Initialization()
        {
        }
    }
}
namespace gudusoft.gsqlparser.Units
{
    /// <summary>
    /// Builds and frees the static keyword and system-variable tables used by TLzLexerMssql.
    /// </summary>
    internal sealed class lzlexmssql
    {
        /// <summary>
        /// 255 is the largest value a byte can hold, so this constant cannot be raised without
        /// changing its type.
        /// </summary>
        public const byte NAMEDATALEN = 255;

        private class WithBlock
        {
            internal TLzLexerMssql TLzLexerMssql;
        }

        /// <summary>
        /// lzlexlib is forced before the lexer tables are built, so lzlexlib's own dependencies are
        /// ready by the time Initialization runs.
        /// </summary>
        static lzlexmssql()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.SysUtils).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Classes).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(lzlexlib).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(lzyaccmssqlsql).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(lzbasetype).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(u_nodes).TypeHandle);
            // Adds Finalization to the Borland.Delphi runtime's finalizer list. This happens
            // inside the static constructor, so Finalization is registered once per type
            // initialization, before Initialization builds the tables it will free.
            Borland.Delphi.Units.System.AddFinalizer(new Borland.Delphi._FinalizeHandler(Finalization));
            Initialization();
        }

        /// <summary>
        /// Must mirror Initialization. Every static table built there needs a matching Free call
        /// here, or it is left for the finalizer list to skip.
        /// </summary>
        public static void Finalization()
        {
            // dbkeywords and systemvariables are static fields on TLzLexerMssql, shared by every
            // user of that lexer class, so freeing them affects all of those users at once.
            Borland.Delphi.TObjectHelper.Free(TLzLexerMssql.dbkeywords);
            Borland.Delphi.TObjectHelper.Free(TLzLexerMssql.systemvariables);
        }

        /// <summary>
        /// Both tables are built from the same argument, TLzLexerMssql.aqu.irw. An outside call to
        /// this method runs after the static constructor's own call to it, so the table setup would
        /// run a second time.
        /// </summary>
        public static void Initialization()
        {
            // dbkeywords is built before systemvariables. Finalization frees them in the same
            // order.
            TLzLexerMssql.initdbkeywords(TLzLexerMssql.aqu.irw);
            TLzLexerMssql.initsystemvariables(TLzLexerMssql.aqu.irw);
        }
    }
}
namespace gudusoft.gsqlparser.Units
{
    /// <summary>
    /// Same pattern as lzlexmssql, but for TLzLexerOracle, and with a single keyword table.
    /// </summary>
    internal sealed class lzlexoracle
    {
        /// <summary>
        /// Same byte limit as in lzlexmssql: 255 is already the largest value the type allows.
        /// </summary>
        public const byte NAMEDATALEN = 255;

        private class WithBlock
        {
            internal TLzLexerOracle TLzLexerOracle;
        }

        static lzlexoracle()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.SysUtils).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Classes).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(lzlexlib).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(lzyaccoraclesql).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(lzbasetype).TypeHandle);
            // Unlike lzlexmssql, this class also forces lzdbconsts before building its table.
            RuntimeHelpers.RunClassConstructor(typeof(lzdbconsts).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(u_nodes).TypeHandle);
            // Registered before Initialization runs, as in lzlexmssql, so the Free in Finalization
            // pairs with the table built below.
            Borland.Delphi.Units.System.AddFinalizer(new Borland.Delphi._FinalizeHandler(Finalization));
            Initialization();
        }

        /// <summary>
        /// Frees only dbkeywords, because Initialization builds only that table for this lexer.
        /// </summary>
        public static void Finalization()
        {
            Borland.Delphi.TObjectHelper.Free(TLzLexerOracle.dbkeywords);
        }

        public static void Initialization()
        {
            // Fills the static TLzLexerOracle.dbkeywords table from TLzLexerOracle.vd.hwl. A
            // direct outside call repeats the fill after the static constructor's own call.
            TLzLexerOracle.initdbkeywords(TLzLexerOracle.vd.hwl);
        }
    }
}
namespace gudusoft.gsqlparser.Units
{
    /// <summary>
    /// Forces the base classes the visitor types depend on, including Contnrs, which
    /// oraclesqlstatement also forces. Whichever of the two runs first does the actual Contnrs
    /// initialization, and the other finds it already done.
    /// </summary>
    internal sealed class lzbasevisitor
    {
        private class WithBlock
        {
            internal TVisitorIterateDirection TVisitorIterateDirection;

            internal TLzVisitorAbs TLzVisitorAbs;

            internal TLzVisitedAbs TLzVisitedAbs;
        }

        static lzbasevisitor()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Classes).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.SysUtils).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Contnrs).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(lzbasetype).TypeHandle);
            Initialization();
        }

        /// <summary>
        /// Empty, so this class only fixes the initialization order of its dependencies.
        /// </summary>
        public static void Initialization()
        {
        }
    }
}
namespace Borland.Vcl.Units
{
    /// <summary>
    /// Besides forcing its dependencies, this class owns a two-entry static string table.
    /// </summary>
    internal sealed class IniFiles
    {
        /// <summary>
        /// Static readonly, so it can only be assigned in the static constructor. The reference is
        /// fixed, but the array elements themselves can still be changed.
        /// </summary>
        internal static readonly string[] Values;

        private class WithBlock
        {
            internal EIniFileException EIniFileException;

            internal TCustomIniFile TCustomIniFile;

            internal THashedStringList THashedStringList;

            internal TMemIniFile TMemIniFile;

            internal TIniFile TIniFile;
        }

        static IniFiles()
        {
            // Assigned before any dependency constructor is forced. Any code reached from those
            // constructors that reads Values back therefore sees this two-element array, not null.
            Values = new string[]
            {
                "0",
                "1"
            };
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.SysUtils).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Classes).TypeHandle);
            // This class forces Windows and RTLConsts in addition to the shared System, SysUtils
            // and Classes classes.
            RuntimeHelpers.RunClassConstructor(typeof(Windows).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(RTLConsts).TypeHandle);
            Initialization();
        }

        public static void Initialization()
        {
        }
    }
}
namespace Borland.Vcl.Units
{
    internal sealed class Contnrs
    {
        /// <summary>
        /// Copies one item and data pair into the bucket list passed as AInfo. AItem becomes the
        /// key argument and AData the value argument of Add.
        /// </summary>
        internal static void AssignProc(object AInfo, object AItem, object AData, out bool AContinue)
        {
            // Set before the Add call and never changed, so a caller that stops on false keeps
            // visiting every entry. If Add throws, AContinue has already been set to true.
            AContinue = true;
            (AInfo as TCustomBucketList).Add(AItem, AData);
        }

        private class WithBlock
        {
            private TObjectList TObjectList;

            private TComponentList TComponentList;

            private TClassList TClassList;

            private TOrderedList TOrderedList;

            private TStack TStack;

            private TObjectStack TObjectStack;

            private TQueue TQueue;

            private TObjectQueue TObjectQueue;

            private TBucketItem TBucketItem;

            private TBucketItem[] TBucketItemArray;

            private TBucket TBucket;

            private TBucket[] TBucketArray;

            private TBucketProc TBucketProc;

            private TBucketEvent TBucketEvent;

            private TCustomBucketList TCustomBucketList;

            private TBucketListSizes TBucketListSizes;

            private TBucketList TBucketList;

            private TObjectBucketList TObjectBucketList;

            private TIntegerBucketList TIntegerBucketList;
        }

        /// <summary>
        /// Forces Math and Variants as well as the base classes, so code in Initialization could
        /// use them.
        /// </summary>
        static Contnrs()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.SysUtils).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Classes).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Math).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(RTLConsts).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Variants).TypeHandle);
            Initialization();
        }

        /// <summary>
        /// Empty, so Contnrs' static setup amounts to forcing the classes listed above.
        /// </summary>
        public static void Initialization()
        {
        }
    }
}
