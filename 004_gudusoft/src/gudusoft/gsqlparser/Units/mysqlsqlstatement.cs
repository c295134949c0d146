/*
 * Forces static setup of the units the MySQL statement types rely on: the runtime and container
 * units, grammar support, expressions, visitors, and the generic statement and pretty-printer
 * units. It then calls Initialization, whose body is empty. UnitTypes declares one field per MySQL
 * statement type. These cover element, hint, cast, block and parameter helpers, IF, CASE, LOOP,
 * WHILE, REPEAT, cursors, DECLARE, SET, RETURN, and CREATE FUNCTION, PROCEDURE and TRIGGER.
 */
using System.Runtime.CompilerServices;
using Borland.Vcl.Units;
using Borland.Delphi.Units;

namespace gudusoft.gsqlparser.Units
{
  internal sealed class mysqlsqlstatement
  {

    static mysqlsqlstatement()
    {
      // Constructors run in the order listed unless already started. The runtime and container
      // units here are therefore initialized before the statement units that follow them.
      RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.SysUtils).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Classes).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Contnrs).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(lzbasetype).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(lzyacclib).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(lzexpression).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(u_parsenodes).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(lzbasevisitor).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ddlstatement).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(selectstatement).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(insertstatement).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(createtablestatement).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(updatestatement).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(altertablestatement).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(deletestatement).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(sqlstatement).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(u_nodes).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(concretepp).TypeHandle);
      // mysqlconcretepp runs this class's constructor in turn. When one of the pair is already
      // starting, the call for the other returns without re-entering it.
      RuntimeHelpers.RunClassConstructor(typeof(mysqlconcretepp).TypeHandle);
      Initialization();
    }
    public static void Initialization()
    {
      
    }
    private class UnitTypes
    {
        /// <summary>
        /// Each field has the same name as its type. Underscore-prefixed and plain names, such as
        /// _TMySQLIfStmt and TMySQLIfStmt, are distinct types, and each one has its own field.
        /// </summary>
        private TCustomMySQLStmt TCustomMySQLStmt ;

        private _TMySQLElement _TMySQLElement ;

        private _TMySQLSelectHints _TMySQLSelectHints ;

        private _TMySQLIndexHint _TMySQLIndexHint ;

        private _TMySQLCastTypename _TMySQLCastTypename ;

        private _TMySQLCustomStmt _TMySQLCustomStmt ;

        private _TMysqlCaseStmt _TMysqlCaseStmt ;

        private _TMysqlSet _TMysqlSet ;

        private _TMysqlOpenCursor _TMysqlOpenCursor ;

        private _TMysqlFetchCursor _TMysqlFetchCursor ;

        private _TMySQLIfStmt _TMySQLIfStmt ;

        private _TMySQLRepeatStmt _TMySQLRepeatStmt ;

        private _TMySQLWhileStmt _TMySQLWhileStmt ;

        private _TMySQLLoopStmt _TMySQLLoopStmt ;

        private _TMySQLElseIf _TMySQLElseIf ;

        private _TMysqlDeclare _TMysqlDeclare ;

        private _TMySQLReturn _TMySQLReturn ;

        private TLz_MySQLBlock TLz_MySQLBlock ;

        private TLz_MySQLFuncParam TLz_MySQLFuncParam ;

        private _TMySQLCreateFunction _TMySQLCreateFunction ;

        private _TMySQLCreateTrigger _TMySQLCreateTrigger ;

        private _TMySQLCreateProcedure _TMySQLCreateProcedure ;

        private TMySQLCreateFunction TMySQLCreateFunction ;

        private TMySQLCreateTrigger TMySQLCreateTrigger ;

        private TMySQLCreateProcedure TMySQLCreateProcedure ;


        private TMySQLCaseStmt TMySQLCaseStmt ;

        private TMySQLOpenCursor TMySQLOpenCursor ;

        private TMySQLFetchCursor TMySQLFetchCursor ;

        private TMySQLReturn TMySQLReturn ;

        private TMySQLIfStmt TMySQLIfStmt ;

        private TMySQLLoopStmt TMySQLLoopStmt ;

        private TMySQLWhileStmt TMySQLWhileStmt ;

        private TMySQLRepeatStmt TMySQLRepeatStmt ;

        private TMySQLDeclare TMySQLDeclare ;

        private TMySQLSet TMySQLSet ;
    }
  }
}
