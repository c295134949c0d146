/*
 * Supplies insertSelectOptions, which attaches trailing SELECT options to a select statement node
 * that is already built. A static constructor runs the class constructors of the runtime, node,
 * visitor, printer, statement, grammar and expression units before this class is used. The helper
 * places an ORDER BY list, a FOR UPDATE or MSSQL FOR clause node, and a limit clause into the
 * statement's matching fields. It raises an Exception when a second ORDER BY or FOR UPDATE clause
 * would be attached.
 */
using System;
using System.Numerics;
using System.Runtime.CompilerServices;
using Borland.Delphi.Units;
using Borland.Vcl.Units;
using gudusoft.gsqlparser.Units;

namespace gudusoft.gsqlparser.Units
{
    internal sealed class u_parsenodes
    {
        /// <summary>
        /// u_nodes also runs this class's constructor from its own, and the runtime does not
        /// re-enter a class constructor already in progress on the same thread, so the mutual calls
        /// end after one pass.
        /// </summary>
        static u_parsenodes()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.SysUtils).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Classes).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(u_nodes).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(lzbasevisitor).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(lzbasetype).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(basepp).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(concretepp).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(createtablestatement).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(insertstatement).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(selectstatement).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(altertablestatement).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(deletestatement).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(updatestatement).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(sqlstatement).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(oraclesqlstatement).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(lzyacclib).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(lzexpression).TypeHandle);
            InitializeUnit();
        }

        /// <summary>
        /// A null statement makes the call a no-op, and a null option leaves the matching field of
        /// the statement unchanged.
        /// </summary>
        public static void insertSelectOptions(TLz_SelectStmt stmt, TLz_List sortClause, TLz_Node forUpdate, TLz_Node limitOffset, TLz_Node limitCount)
        {
            if ((null) != stmt)
            {
                if ((null) != sortClause)
                {
                    // An ORDER BY already on the statement is never replaced; a second one raises
                    // before any assignment. Because the checks run in order, a duplicate ORDER BY
                    // raises before the FOR UPDATE and limit options are examined.
                    if ((null) != stmt.sortClause)
                    {
                        throw new Exception("Multiple ORDER BY clauses not allowed");
                    }
                    stmt.sortClause = sortClause;
                }

                if ((null) != forUpdate)
                {
                    // The duplicate test looks only at stmt.forUpdate, so it fires only when a FOR
                    // UPDATE clause is already attached, whatever the tag of the new node.
                    if ((null) != stmt.forUpdate)
                    {
                        throw new Exception("Multiple FOR UPDATE clauses not allowed");
                    }

                    // The node's tag picks the field: T_for_update_clause goes to forUpdate and
                    // T_MssqlForClause to mssqlforclause. A node with any other tag passes the
                    // check but is stored nowhere.
                    if (TNodeTag.T_for_update_clause == forUpdate.Nodetype)
                    {
                        stmt.forUpdate = forUpdate;
                    }

                    if (TNodeTag.T_MssqlForClause == forUpdate.Nodetype)
                    {
                        stmt.mssqlforclause = forUpdate;
                    }
                }

                // The node is cast with as, so a node that is not a TLz_SelectLimitClause stores
                // null in _selectlimitclause, replacing any limit clause set before.
                if ((null) != limitOffset)
                {
                    stmt._selectlimitclause = limitOffset as TLz_SelectLimitClause;
                }

            }

        }

        public static void InitializeUnit()
        {

        }

        private sealed class UnitTypes
        {
            internal TLz_CreateStmt TLz_CreateStmt;

            internal TLz_IncludeColumns TLz_IncludeColumns;

            internal TLz_InsertStmt TLz_InsertStmt;

            internal TLz_CreateTableStmt TLz_CreateTableStmt;

            internal TLz_CreateViewAttribute TLz_CreateViewAttribute;

            internal TLz_CreateViewSqlStatement TLz_CreateViewSqlStatement;

            internal TLz_CreateIndexOption_On TLz_CreateIndexOption_On;

            internal TLz_CreateIndexOption_With TLz_CreateIndexOption_With;

            internal TLz_CreateIndexOption_Include TLz_CreateIndexOption_Include;

            internal TLz_CreateIndexOption TLz_CreateIndexOption;

            internal TLz_CreateIndexSqlStatement TLz_CreateIndexSqlStatement;

            internal TLz_CreateDatabaseStmt TLz_CreateDatabaseStmt;

            internal TLzinsert_rest TLzinsert_rest;

            internal TLz_DeleteStmt TLz_DeleteStmt;

            internal TLz_MergeStmt TLz_MergeStmt;

            internal TLz_DropTableStmt TLz_DropTableStmt;

            internal TLz_DropIndexSqlStatement TLz_DropIndexSqlStatement;

            internal TLz_DropViewSqlStatement TLz_DropViewSqlStatement;

            internal TLz_alterTableStmt TLz_alterTableStmt;

            internal TLz_UpdateStmt TLz_UpdateStmt;

            internal TLz_hierarchial_query_clause TLz_hierarchial_query_clause;

            internal TLz_RowValueExpressionListNode TLz_RowValueExpressionListNode;

            internal TLz_TableValueConstructor TLz_TableValueConstructor;

            internal TLz_SelectLimitClause TLz_SelectLimitClause;

            internal TLz_Common_table_expression TLz_Common_table_expression;

            internal TLz_SelectStmt TLz_SelectStmt;

            internal TLz_Const TLz_Const;

            internal TLz_A_Const TLz_A_Const;

            internal TLz_TableSample TLz_TableSample;

            internal TLz_Ident TLz_Ident;

            internal TLz_TableRef TLz_TableRef;

            internal TLz_ValueClause TLz_ValueClause;

            internal TLz_Db2MaterializedQueryTableOptions TLz_Db2MaterializedQueryTableOptions;

            internal TLz_Db2SequenceKeySpec TLz_Db2SequenceKeySpec;

            internal TLz_Db2OrganizeBy TLz_Db2OrganizeBy;

            internal TLz_Db2InTablespace TLz_Db2InTablespace;

            internal TLz_Db2CreateTablePartition TLz_Db2CreateTablePartition;

            internal TLz_Db2CreateTableOptions TLz_Db2CreateTableOptions;

            internal TLz_Db2CheckConstraintAttributes TLz_Db2CheckConstraintAttributes;

            internal TLz_Db2ColumnAlteration TLz_Db2ColumnAlteration;

            internal TLz_Db2GeneratedColumnSpec TLz_Db2GeneratedColumnSpec;

            internal TLz_DataChangeTableRef TLz_DataChangeTableRef;

            internal TLz_MsSQLContainFreeTableRef TLz_MsSQLContainFreeTableRef;

            internal TLz_MySQLGroupConcat TLz_MySQLGroupConcat;

            internal TLz_MySQLCreateTableOption TLz_MySQLCreateTableOption;

            internal TLz_MssqlExecParam TLz_MssqlExecParam;

            internal TLz_MssqlOnFileGroupClause TLz_MssqlOnFileGroupClause;

            internal TLz_MssqlPivotClause TLz_MssqlPivotClause;

            internal TLz_MssqlPivotTable TLz_MssqlPivotTable;

            internal TLz_MssqlOptionClause TLz_MssqlOptionClause;

            internal TLz_JoinQual TLz_JoinQual;

            internal TLz_for_update_clause TLz_for_update_clause;

            internal TLz_ResTarget TLz_ResTarget;

            internal TLz_SortGroupBy TLz_SortGroupBy;

            internal TLz_XmlQueryParam TLz_XmlQueryParam;
        }
    }
}
