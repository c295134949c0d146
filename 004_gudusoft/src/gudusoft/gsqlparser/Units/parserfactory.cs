/*
 * Prepares the unit behind TLzParserFactory. It runs the static constructors of the lexer and
 * grammar units for MSSQL, Oracle SQL and PL/SQL, MySQL, Access and DB2, plus the shared base
 * type, lexer and grammar libraries. It then calls Initialization, whose body is empty.
 */
using System.Runtime.CompilerServices;
using Borland.Vcl.Units;
using Borland.Delphi.Units;

namespace gudusoft.gsqlparser.Units
{
  internal sealed class parserfactory
  {
    static parserfactory()
    {
        // The vendor lexer and grammar units are listed before the shared libraries. A library
        // whose constructor was already started by an earlier unit is not run again when its own
        // line is reached.
        RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
        RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.SysUtils).TypeHandle);
        RuntimeHelpers.RunClassConstructor(typeof(lzlexmssql).TypeHandle);
        RuntimeHelpers.RunClassConstructor(typeof(lzyaccmssqlsql).TypeHandle);
        RuntimeHelpers.RunClassConstructor(typeof(lzlexoracle).TypeHandle);
        RuntimeHelpers.RunClassConstructor(typeof(lzyaccoraclesql).TypeHandle);
        RuntimeHelpers.RunClassConstructor(typeof(lzyaccoracleplsql).TypeHandle);
        RuntimeHelpers.RunClassConstructor(typeof(lzlexmysql).TypeHandle);
        RuntimeHelpers.RunClassConstructor(typeof(lzyaccmysqlsql).TypeHandle);
        RuntimeHelpers.RunClassConstructor(typeof(lzlexmsaccess).TypeHandle);
        RuntimeHelpers.RunClassConstructor(typeof(lzyaccmsaccesssql).TypeHandle);
        RuntimeHelpers.RunClassConstructor(typeof(lzlexdb2).TypeHandle);
        RuntimeHelpers.RunClassConstructor(typeof(lzyaccdb2sql).TypeHandle);
        RuntimeHelpers.RunClassConstructor(typeof(lzbasetype).TypeHandle);
        RuntimeHelpers.RunClassConstructor(typeof(lzlexlib).TypeHandle);
        RuntimeHelpers.RunClassConstructor(typeof(lzyacclib).TypeHandle);
        Initialization();
    }
    public static void Initialization()
    {
      
    }
    private class UnitTypes
    {
        private TLzParserFactory TLzParserFactory ;
    }
  }
}
