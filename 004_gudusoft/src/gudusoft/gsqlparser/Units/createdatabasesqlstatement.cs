/*
 * Runs the class constructors of the runtime, node, visitor, expression, statement, factory and
 * pretty-printer units in the listed order, then calls Initialization, whose body is empty. The
 * nested UnitTypes class declares a single field of type TCreateDatabaseSqlStatement.
 */
using System.Runtime.CompilerServices;
using Borland.Vcl.Units;
using Borland.Delphi.Units;

namespace gudusoft.gsqlparser.Units
{
  internal sealed class createdatabasesqlstatement
  {
    static createdatabasesqlstatement()
    {
      // RunClassConstructor runs a type's static constructor at most once. A type whose
      // constructor has already run is skipped here, and every listed dependency is ready before
      // Initialization is reached.
      RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Classes).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.SysUtils).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(lzbasetype).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(u_nodes).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(lzbasevisitor).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(lzexpression).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(u_parsenodes).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(selectstatement).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(sqlstatement).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(parserfactory).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(basepp).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(gettextvisitor).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(lzyaccoraclesql).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(db2sqlstatement).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(concretepp).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(oracleconcretepp).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(mysqlconcretepp).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(gsqlparser).TypeHandle);
      // This call comes after all dependencies above. Its body is empty, so the call has no effect
      // here.
      Initialization();
    }
    public static void Initialization()
    {
      
    }
    private class UnitTypes
    {
        private TCreateDatabaseSqlStatement TCreateDatabaseSqlStatement ;
    }
  }
}
