/*
 * Builds and tears down the per-vendor SQL command tables held in static fields of TLzSqlCmds. The
 * static constructor runs the class constructors of the statement units the tables need and
 * registers Finalization with the runtime's finalizer list. It then calls Initialization, which
 * fills the Access, Oracle, MSSQL, DB2, MySQL and MDX tables through the metaclass instance.
 * Finalization replaces each of those six fields with an empty array and then sets each one to
 * null.
 */
using System.Runtime.CompilerServices;
using Borland.Vcl.Units;
using Borland.Delphi;
using Borland.Delphi.Units;
using Borland.Vcl;

namespace gudusoft.gsqlparser.Units
{
  internal sealed class lzdbcmds
  {
    static lzdbcmds()
    {
      RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Classes).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.IniFiles).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.SysUtils).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(lzbasetype).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ddlstatement).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(plsqlstatement).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(mssqlsqlstatement).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(accesssqlstatement).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(mysqlsqlstatement).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(db2sqlstatement).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(sqlstatement).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(selectstatement).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(insertstatement).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(deletestatement).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(updatestatement).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(createtablestatement).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(mergestatement).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(altertablestatement).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(oraclesqlstatement).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(createdatabasesqlstatement).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(u_nodes).TypeHandle);

      // The handler is registered before Initialization runs. It is therefore already in place
      // even if one of the Init calls throws partway through.
      Borland.Delphi.Units.System.AddFinalizer(new Borland.Delphi._FinalizeHandler(Finalization));
      Initialization();
    }

    public static void Finalization()
    {
       // Each table first gets a new zero-length array and is then set to null further down. After
       // Finalization, every table therefore reads as null, not as an empty array.
       TLzSqlCmd[] s = new TLzSqlCmd[0];
       TLzSqlCmds.AccessCmds = s;

                         
       TLzSqlCmd[] u = new TLzSqlCmd[0];
       TLzSqlCmds.MssqlCmds = u;
                         
       TLzSqlCmd[] x = new TLzSqlCmd[0];
       TLzSqlCmds.OracleCmds = x;
                         
       TLzSqlCmd[] z = new TLzSqlCmd[0];
       TLzSqlCmds.DB2Cmds = z;
                         
       TLzSqlCmd[] @as = new TLzSqlCmd[0];
       TLzSqlCmds.MySQLCmds = @as;
                         
       TLzSqlCmd[] by = new TLzSqlCmd[0];
       TLzSqlCmds.MdxCmds = by;

       // Clearing the references drops the last hold these fields have on the command arrays. Any
       // code that reads the tables after Finalization must expect null.
       TLzSqlCmds.AccessCmds = null;
       TLzSqlCmds.MssqlCmds = null;
       TLzSqlCmds.OracleCmds = null;
       TLzSqlCmds.DB2Cmds = null;
       TLzSqlCmds.MySQLCmds = null;
       TLzSqlCmds.MdxCmds = null;
    }

    public static void Initialization()
    {
      
      // Every Init call receives the shared metaclass instance rather than an object, so the
      // tables are filled as class-level state on TLzSqlCmds. The six calls run in a fixed order:
      // Access, Oracle, MSSQL, DB2, MySQL, then MDX.
      TLzSqlCmds.InitAccessCmds(TLzSqlCmds.MetaTLzSqlCmds.Instance);

      TLzSqlCmds.InitOracleCmds(TLzSqlCmds.MetaTLzSqlCmds.Instance);

      TLzSqlCmds.InitMssqlCmds(TLzSqlCmds.MetaTLzSqlCmds.Instance);

      TLzSqlCmds.InitDB2Cmds(TLzSqlCmds.MetaTLzSqlCmds.Instance);

      TLzSqlCmds.InitMySQLCmds(TLzSqlCmds.MetaTLzSqlCmds.Instance);

      TLzSqlCmds.InitMdxCmds(TLzSqlCmds.MetaTLzSqlCmds.Instance);
    }
    private class UnitTypes
    {
        private TLzSqlCmd TLzSqlCmd ;
        private TLzSqlCmds TLzSqlCmds ;
    }
  }
}
