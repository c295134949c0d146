/*
 * Starts the unit that groups the MySQL pretty-printer types. Its static constructor runs the
 * class constructors of the base type, node, parse-node, base pretty-printer, expression and
 * statement units, including the MySQL statement and create-database units. It then calls the
 * empty Initialization. UnitTypes names the MySQL printers for control flow, cursors, DECLARE,
 * SET, RETURN, and CREATE FUNCTION, PROCEDURE, TRIGGER and database.
 */
using System.Runtime.CompilerServices;
using Borland.Vcl.Units;
using Borland.Delphi.Units;

namespace gudusoft.gsqlparser.Units
{
  internal sealed class mysqlconcretepp
  {
    static mysqlconcretepp()
    {
      // mysqlsqlstatement also runs this class's constructor from its own. RunClassConstructor
      // returns at once for a type whose constructor has run or is running on this thread, so this
      // mutual reference does not recurse.
      RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Classes).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.SysUtils).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(lzbasetype).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(u_nodes).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(u_parsenodes).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(basepp).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(sqlstatement).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(lzexpression).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ddlstatement).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(mysqlsqlstatement).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(createdatabasesqlstatement).TypeHandle);
      Initialization();
    }
    public static void Initialization()
    {
      
    }
    private class UnitTypes
    {
        private TMySQLCaseStmtPP TMySQLCaseStmtPP ;
        private TMySQLDeclarePP TMySQLDeclarePP ;
        private TMySQLFetchCursorPP TMySQLFetchCursorPP ;
        private TMySQLIfStmtPP TMySQLIfStmtPP ;
        private TMySQLLoopStmtPP TMySQLLoopStmtPP ;
        private TMySQLOpenCursorPP TMySQLOpenCursorPP ;
        private TMySQLRepeatStmtPP TMySQLRepeatStmtPP ;
        private TMySQLReturnPP TMySQLReturnPP ;
        private TMySQLSetPP TMySQLSetPP ;
        private TMySQLWhileStmtPP TMySQLWhileStmtPP ;
        private TMySQLCreateFunctionPP TMySQLCreateFunctionPP ;
        private TMySQLCreateProcedurePP TMySQLCreateProcedurePP ;
        private TMySQLCreateTriggerPP TMySQLCreateTriggerPP ;
        private TMySQLCreateDatbaseSqlStatementPP TMySQLCreateDatbaseSqlStatementPP ;
    }
  }
}
