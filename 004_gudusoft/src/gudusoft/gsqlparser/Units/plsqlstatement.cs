/*
 * Sets up the load order of the plsqlstatement unit for the node and statement types named in
 * UnitTypes. Its static constructor makes the runtime initialize each listed unit in order, ending
 * with oracleconcretepp and gsqlparser, then calls InitializeUnit. Two of the listed units,
 * gettextvisitor and oracleconcretepp, list plsqlstatement back. Within one thread the runtime
 * breaks such a cycle by returning from the nested request, so whichever unit of a cycle starts
 * first finishes last.
 */
using Borland.Delphi;
using Borland.Delphi.Units;
using Borland.Delphi.System;
using gudusoft.gsqlparser.nodes;
using gudusoft.gsqlparser.nodes.plsql;
using gudusoft.gsqlparser.Units;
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
    /// Has no instance data outside UnitTypes; all work happens through the static constructor and
    /// InitializeUnit.
    /// </summary>
    internal sealed class plsqlstatement
    {
        /// <summary>
        /// Runs once, before the first call to InitializeUnit. The Borland units come first, then
        /// lzyacclib and the expression and statement units. The visitor, PP and parser units
        /// follow them.
        /// </summary>
        static plsqlstatement()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.SysUtils).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Classes).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Contnrs).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(lzbasetype).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(lzyacclib).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(lzexpression).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(u_parsenodes).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(selectstatement).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(sqlstatement).TypeHandle);
            // The constructor of gettextvisitor lists plsqlstatement. If plsqlstatement started
            // first, that nested request returns without waiting, and gettextvisitor completes
            // while this unit is still inside its static constructor.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gettextvisitor).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(lzbasevisitor).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(u_nodes).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(basepp).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(concretepp).TypeHandle);
            // The same two-way link as with gettextvisitor: oracleconcretepp lists plsqlstatement.
            // If plsqlstatement started first, oracleconcretepp completes before this constructor
            // reaches InitializeUnit.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(oracleconcretepp).TypeHandle);
            // gsqlparser comes last, so every unit above has already been started when its
            // constructor runs.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gsqlparser).TypeHandle);
            InitializeUnit();
        }

        /// <summary>
        /// Empty. The first outside call runs the static constructor first, which calls this method
        /// too, so the body runs twice on that call and once on each later call.
        /// </summary>
        public static void InitializeUnit()
        {
        }

        #region section type
        /// <summary>
        /// Only declarations: each readonly field is named exactly like its type. C# allows this
        /// and resolves the name to the field or, for static members, to the type.
        /// </summary>
        class UnitTypes
        {
            #region section internalTypeDecl
            /// <summary>
            /// This field and the last one, TPlsqlStatement, lack the prefix that every other field
            /// here shares in one casing or another: TLzPlsql_, TLzPlSql_ or TlzPlsql_.
            /// </summary>
            private readonly TLzCreateOrReplace TLzCreateOrReplace;
            private readonly TLzPlsql_Node TLzPlsql_Node;
            private readonly TLzPlsql_Stmt TLzPlsql_Stmt;
            private readonly TLzPlsql_TableTypeDefStmt TLzPlsql_TableTypeDefStmt;
            private readonly TLzPlsql_VarrayTypeDefStmt TLzPlsql_VarrayTypeDefStmt;
            private readonly TLzPlSql_bounds_clause TLzPlSql_bounds_clause;
            private readonly TLzPlSql_TableTypeDef_IndexBy TLzPlSql_TableTypeDef_IndexBy;
            private readonly TLzPlsql_FieldDecl TLzPlsql_FieldDecl;
            private readonly TLzPlsql_ParameterDecl TLzPlsql_ParameterDecl;
            private readonly TLzPlsql_RecordTypeDefStmt TLzPlsql_RecordTypeDefStmt;
            private readonly TLzPlsql_PragmaDeclStmt TLzPlsql_PragmaDeclStmt;
            private readonly TLzPlsql_Trigger TLzPlsql_Trigger;
            private readonly TLzPlsql_SubProgram TLzPlsql_SubProgram;
            private readonly TLzPlsql_ProcedureSpecStmt TLzPlsql_ProcedureSpecStmt;
            private readonly TLzPlsql_Package TLzPlsql_Package;
            private readonly TLzPlsql_CreateType TLzPlsql_CreateType;
            private readonly TLzPlsql_VarDeclStmt TLzPlsql_VarDeclStmt;
            private readonly TLzPlsql_CursorDeclStmt TLzPlsql_CursorDeclStmt;
            private readonly TLzPlsql_CursorParamDecl TLzPlsql_CursorParamDecl;
            private readonly TLzPlsql_opt_declaration_expr TLzPlsql_opt_declaration_expr;
            private readonly TLzPlsql_AttributeDatatype TLzPlsql_AttributeDatatype;
            private readonly TLzPlsql_ElementSpec TLzPlsql_ElementSpec;
            private readonly TLzPlsql_ProcBasicStmt TLzPlsql_ProcBasicStmt;
            private readonly TLzPlsql_DummyStmt TLzPlsql_DummyStmt;
            private readonly TLzPlsql_ExprLeftSide TLzPlsql_ExprLeftSide;
            private readonly TLzPlsql_AssignStmt TLzPlsql_AssignStmt;
            private readonly TLzPlsql_ExitStmt TLzPlsql_ExitStmt;
            private readonly TLzPlsql_NullStmt TLzPlsql_NullStmt;
            private readonly TLzPlsql_GotoStmt TLzPlsql_GotoStmt;
            private readonly TLzPlsql_RaiseStmt TLzPlsql_RaiseStmt;
            private readonly TLzPlsql_CloseStmt TLzPlsql_CloseStmt;
            private readonly TLzPlsql_PipeRowStmt TLzPlsql_PipeRowStmt;
            private readonly TLzPlsql_OpenStmt TLzPlsql_OpenStmt;
            private readonly TLzPlsql_FetchStmt TLzPlsql_FetchStmt;
            private readonly TLzPlsql_OpenforStmt TLzPlsql_OpenforStmt;
            private readonly TLzPlsql_ExecImmeStmt TLzPlsql_ExecImmeStmt;
            private readonly TLzPlsql_Exceptionhandler TLzPlsql_Exceptionhandler;
            private readonly TLzPlsql_CaseExpr TLzPlsql_CaseExpr;
            private readonly TLzPlsql_CaseExprWhenClause TLzPlsql_CaseExprWhenClause;
            private readonly TLzPlsql_CaseStmt TLzPlsql_CaseStmt;
            private readonly TLzPlsql_ReturnStmt TLzPlsql_ReturnStmt;
            private readonly TLzPlsql_ElsifStmt TLzPlsql_ElsifStmt;
            private readonly TLzPlsql_IfStmt TLzPlsql_IfStmt;
            private readonly TLzPlsql_LoopStmt TLzPlsql_LoopStmt;
            private readonly TLzPlsql_ForallStmt TLzPlsql_ForallStmt;
            private readonly TLzPlsql_SqlStmt TLzPlsql_SqlStmt;
            private readonly TLzPlsql_Decl TLzPlsql_Decl;
            /// <summary>
            /// This type name starts TlzPlsql_ with a lowercase z. C# names are case sensitive, so
            /// every reference must keep that exact spelling.
            /// </summary>
            private readonly TlzPlsql_ProcSect TlzPlsql_ProcSect;
            private readonly TLzPlsql_ExceptionClause TLzPlsql_ExceptionClause;
            private readonly TLzPlsql_Block TLzPlsql_Block;
            private readonly TPlsqlStatement TPlsqlStatement;
            #endregion
        }
        #endregion

    }
}
