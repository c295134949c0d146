/*
 * Sets up the load order of the oracleconcretepp unit for the types ending in PP that UnitTypes
 * declares. The static constructor makes the runtime initialize the Borland units, then the node,
 * statement, basepp and gsqlparser units in the listed order, and calls InitializeUnit last. Each
 * listed type's static constructor runs at most once. This list therefore only decides which units
 * that are not yet initialized start first.
 */
using Borland.Delphi;
using Borland.Delphi.Units;
using Borland.Delphi.System;
using gudusoft.gsqlparser.Units;
using gudusoft.gsqlparser.nodes;
using gudusoft.gsqlparser.nodes.plsql;
using gudusoft.gsqlparser.dlineage.util;
using gudusoft.gsqlparser.dlineage;
using gudusoft.gsqlparser.dlineage.dataflow.metadata;
using gudusoft.gsqlparser.cloud;
using gudusoft.gsqlparser.dlineage.dataflow.sqlenv;
using gudusoft.gsqlparser.dlineage.dataflow.model;
using gudusoft.gsqlparser.dlineage.dataflow.model.json;
using gudusoft.gsqlparser.dlineage.serializer;
using gudusoft.gsqlparser.dlineage.dataflow.metadata.json;
using gudusoft.gsqlparser.dlineage.dataflow.model.graph;
using gudusoft.gsqlparser.dlineage.dataflow.flow;
using gudusoft.gsqlparser.dlineage.dataflow.model.xml;
using gudusoft.gsqlparser.dlineage.dataflow.metadata.parser;
using gudusoft.gsqlparser.testbyvenodercase;
using gudusoft.gsqlparser.dlineage.dataflow.sqlparser;

namespace gudusoft.gsqlparser.Units
{
    /// <summary>
    /// Has no instance members outside UnitTypes, so it is used only through its static constructor
    /// and InitializeUnit.
    /// </summary>
    internal sealed class oracleconcretepp
    {
        /// <summary>
        /// Runs once, triggered by the first call to InitializeUnit. Order matters only for units
        /// that are not yet initialized: here lzbasetype starts before u_nodes, and basepp starts
        /// before sqlstatement and lzexpression. Reordering can change which unit first sees
        /// another that is only partly initialized.
        /// </summary>
        static oracleconcretepp()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Classes).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.SysUtils).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(lzbasetype).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(u_nodes).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(u_parsenodes).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(selectstatement).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(basepp).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(sqlstatement).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(lzexpression).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ddlstatement).TypeHandle);
            // The static constructor of plsqlstatement lists oracleconcretepp. If this constructor
            // started first, that inner request returns at once on the same thread. plsqlstatement
            // then finishes while oracleconcretepp has not yet reached InitializeUnit.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(plsqlstatement).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gsqlparser).TypeHandle);
            // Reached only after every listed unit has either finished or, inside a cycle,
            // returned from its nested request.
            InitializeUnit();
        }

        /// <summary>
        /// Empty body. The first outside call runs the static constructor first, which itself calls
        /// this method, so that call executes the body twice.
        /// </summary>
        public static void InitializeUnit()
        {
        }

        #region section type
        /// <summary>
        /// Declares one readonly field per type, each named exactly like its type. Because this
        /// nested class is private, these declarations stay inside oracleconcretepp.
        /// </summary>
        class UnitTypes
        {
            #region section internalTypeDecl
            private readonly TLzPlsql_AssignStmtPP TLzPlsql_AssignStmtPP;
            private readonly TLzPlsql_CaseExprPP TLzPlsql_CaseExprPP;
            private readonly TLzPlsql_ExecImmeStmtPP TLzPlsql_ExecImmeStmtPP;
            private readonly TLzPlsql_ExceptionhandlerPP TLzPlsql_ExceptionhandlerPP;
            private readonly TLzPlsql_BlockPP TLzPlsql_BlockPP;
            private readonly TLzPlsql_TableTypeDefStmtPP TLzPlsql_TableTypeDefStmtPP;
            private readonly TLzPlsql_VarrayTypeDefStmtPP TLzPlsql_VarrayTypeDefStmtPP;
            private readonly TLzPlsql_FieldDeclPP TLzPlsql_FieldDeclPP;
            private readonly TLzPlsql_RecordTypeDefStmtPP TLzPlsql_RecordTypeDefStmtPP;
            private readonly TLzPlsql_ParameterDeclPP TLzPlsql_ParameterDeclPP;
            private readonly TLzPlsql_TriggerPP TLzPlsql_TriggerPP;
            private readonly TLzPlsql_SubProgramPP TLzPlsql_SubProgramPP;
            private readonly TLzPlsql_ProcedureSpecStmtPP TLzPlsql_ProcedureSpecStmtPP;
            private readonly TLzPlsql_PackagePP TLzPlsql_PackagePP;
            private readonly TLzPlsql_PragmaDeclStmtPP TLzPlsql_PragmaDeclStmtPP;
            private readonly TLzPlsql_DeclPP TLzPlsql_DeclPP;
            private readonly TLzPlsql_ProcSectPP TLzPlsql_ProcSectPP;
            private readonly TLzPlsql_VarDeclStmtPP TLzPlsql_VarDeclStmtPP;
            private readonly TLzPlsql_ProcBasicStmtPP TLzPlsql_ProcBasicStmtPP;
            private readonly TLzPlsql_DummyStmtPP TLzPlsql_DummyStmtPP;
            private readonly TLzPlsql_ExprLeftSidePP TLzPlsql_ExprLeftSidePP;
            private readonly TLzPlsql_SqlStmtPP TLzPlsql_SqlStmtPP;
            private readonly TLzPlsql_CursorDeclStmtPP TLzPlsql_CursorDeclStmtPP;
            private readonly TLzPlsql_CursorParamDeclPP TLzPlsql_CursorParamDeclPP;
            private readonly TLzPlsql_opt_declaration_exprPP TLzPlsql_opt_declaration_exprPP;
            private readonly TLzPlsql_ExitStmtPP TLzPlsql_ExitStmtPP;
            private readonly TLzPlsql_GotoStmtPP TLzPlsql_GotoStmtPP;
            private readonly TLzPlsql_RaiseStmtPP TLzPlsql_RaiseStmtPP;
            private readonly TLzPlsql_ReturnStmtPP TLzPlsql_ReturnStmtPP;
            private readonly TLzPlsql_CloseStmtPP TLzPlsql_CloseStmtPP;
            private readonly TLzPlsql_OpenStmtPP TLzPlsql_OpenStmtPP;
            private readonly TLzPlsql_OpenforStmtPP TLzPlsql_OpenforStmtPP;
            private readonly TLzPlsql_FetchStmtPP TLzPlsql_FetchStmtPP;
            private readonly TLzPlsql_ElsifStmtPP TLzPlsql_ElsifStmtPP;
            private readonly TLzPlsql_IfStmtPP TLzPlsql_IfStmtPP;
            private readonly TLzPlsql_LoopStmtPP TLzPlsql_LoopStmtPP;
            private readonly TLzPlsql_ForallStmtPP TLzPlsql_ForallStmtPP;
            private readonly TLzPlsql_NullStmtPP TLzPlsql_NullStmtPP;
            private readonly TLzPlsql_CaseStmtPP TLzPlsql_CaseStmtPP;
            private readonly TLzPlsql_CaseExprWhenClausePP TLzPlsql_CaseExprWhenClausePP;
            /// <summary>
            /// These two fields lack the TLzPlsql_ prefix but keep the rule that a field's name
            /// equals its type's name. C# then resolves the identifier to the field or, for static
            /// member access, to the type.
            /// </summary>
            private readonly TPlsqlStatementPP TPlsqlStatementPP;
            private readonly TSqlplusCmdStatementPP TSqlplusCmdStatementPP;
            #endregion
        }
        #endregion

    }
}
