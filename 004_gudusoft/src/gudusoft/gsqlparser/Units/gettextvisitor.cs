/*
 * Sets up the load order of the gettextvisitor unit and holds two string constants. The static
 * constructor makes the runtime run the static constructors of the listed units in the order
 * shown, then calls InitializeUnit. A type's static constructor runs at most once, so a unit that
 * many others list still initializes only once. UnitTypes only declares readonly fields, and each
 * field has exactly the same name as the visitor type it holds.
 */
using Borland.Delphi;
using Borland.Delphi.Units;
using Borland.Delphi.System;
using gudusoft.gsqlparser.nodes;
using gudusoft.gsqlparser.Units;
using gudusoft.gsqlparser.dlineage.util;
using gudusoft.gsqlparser.nodes.plsql;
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
    internal sealed class gettextvisitor
    {
        #region const section
        /// <summary>
        /// Carriage return then line feed, two characters. A const is copied into callers at
        /// compile time, so reading it does not trigger the static constructor below.
        /// </summary>
        public const string linebreak = "\r\n";
        /// <summary>
        /// The three characters '(', '*', ')'. Assemblies compiled against this const keep the old
        /// text until they are rebuilt, so changing it here also means rebuilding them.
        /// </summary>
        public const string querystr = "(*)";
        #endregion

        /// <summary>
        /// Runs once, before the first call to InitializeUnit. Each RunClassConstructor call
        /// returns at once if that type is already initialized. The static constructor of
        /// plsqlstatement lists gettextvisitor again. If this constructor started first, the
        /// runtime returns from that nested request on the same thread instead of waiting. The
        /// cycle therefore ends, but plsqlstatement finishes while this unit is still being
        /// initialized.
        /// </summary>
        static gettextvisitor()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Classes).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.SysUtils).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Contnrs).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(u_nodes).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(lzbasetype).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(lzdbobjects).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(selectstatement).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(insertstatement).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(createtablestatement).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(altertablestatement).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(deletestatement).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(updatestatement).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(sqlstatement).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(lzexpression).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(lzbasevisitor).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(u_parsenodes).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ddlstatement).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(plsqlstatement).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(mssqlsqlstatement).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(db2sqlstatement).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(mysqlsqlstatement).TypeHandle);
            InitializeUnit();
        }

        /// <summary>
        /// The body is empty. The class has an explicit static constructor, so the first outside
        /// call here runs that constructor first, and it calls InitializeUnit itself. The body
        /// therefore executes twice on that first call and once on each later call.
        /// </summary>
        public static void InitializeUnit()
        {
        }

        #region section type
        /// <summary>
        /// Private to gettextvisitor, so no other class can name it. Each field has the same name
        /// as its type, and C# then lets that identifier inside UnitTypes mean either the field or,
        /// when static members are accessed, the type.
        /// </summary>
        class UnitTypes
        {
            #region section internalTypeDecl
            private readonly TLzParseTree2XMLVisitor TLzParseTree2XMLVisitor;
            private readonly TLzGetTextVisitor TLzGetTextVisitor;
            private readonly TLzModifyVarVisitor TLzModifyVarVisitor;
            private readonly TLzModifyVar2Visitor TLzModifyVar2Visitor;
            private readonly TLzWhereClauseVisitor TLzWhereClauseVisitor;
            private readonly TLzGetTokenVisitor TLzGetTokenVisitor;
            private readonly TLzGetTokenIntoListVisitor TLzGetTokenIntoListVisitor;
            private readonly TLzPpTextVisitor TLzPpTextVisitor;
            private readonly TLzGetDbObjectsVisitor TLzGetDbObjectsVisitor;
            private readonly TLzFldInExprVisitor TLzFldInExprVisitor;
            private readonly TLzInspectDBObjVisitor TLzInspectDBObjVisitor;
            private readonly tlztf tlztf;
            private readonly TLzFetchDBObjectVisitor TLzFetchDBObjectVisitor;
            #endregion
        }
        #endregion

    }
}
