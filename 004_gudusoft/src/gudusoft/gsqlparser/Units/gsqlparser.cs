/*
 * Provides this unit's start-up and a one-call SQL formatting helper. The static constructor runs
 * the class constructors of the lexer, grammar, command-table, statement and visitor units before
 * Initialization. tidysql creates a TGSqlParser for the given vendor, loads the SQL text,
 * pretty-prints it, and returns either the formatted text or an error report. The parser is freed
 * in every case.
 */
using System;
using System.Runtime.CompilerServices;
using Borland.Vcl.Units;
using Borland.Delphi;
using Borland.Delphi.Units;

namespace gudusoft.gsqlparser.Units
{
  internal sealed class gsqlparser
  {
    /// <summary>
    /// Both constants are ushort, so any new value must fit in the range 0 to 65535; 1024 and 10000
    /// both fit.
    /// </summary>
    public const ushort stored_procedure_nested_level = 1024;

    public const ushort trial_version_size = 10000;

    static gsqlparser()
    {
      RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.SysUtils).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Classes).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Contnrs).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(u_nodes).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(lzbasetype).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(lzlexlib).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(lzyacclib).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(parserfactory).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(lzdbcmds).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ddlstatement).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(plsqlstatement).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(mssqlsqlstatement).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(mysqlsqlstatement).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(db2sqlstatement).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(lzlexdb2).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(lzyaccmssqlsql).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(lzlexoracle).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(lzlexmysql).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(selectstatement).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(insertstatement).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(mergestatement).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(altertablestatement).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(createtablestatement).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(updatestatement).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(deletestatement).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(sqlstatement).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Variants).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(lzyaccoraclesql).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(lzlexmssql).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(gettextvisitor).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(lzbasevisitor).TypeHandle);
      Initialization();
    }
    /// <summary>
    /// The result depends only on ErrorCount after PrettyPrint. A count of zero returns
    /// FormattedSqlText. Any other count returns an error report that ends with the input exactly
    /// as passed in.
    /// </summary>
    public static String tidysql(String pSql, TDbVendor pDbVendor)
    {
      String result = null;
      // The parser is created outside the try block. If the constructor throws, there is no
      // instance, and Free in finally is never reached.
      TGSqlParser tidyit = new TGSqlParser(pDbVendor);
      try
      {
        // The SQL must be loaded into SqlText before PrettyPrint is called, because PrettyPrint is
        // then called with no arguments.
        tidyit.SqlText.Text = pSql;
        tidyit.PrettyPrint();

        if (tidyit.ErrorCount == 0)
        {
          result = tidyit.FormattedSqlText.Text;
        }
        else
        {
          // Example: if ErrorCount is 2, the result is the header line, CRLF, ErrorMessages, CRLF,
          // then pSql unchanged. The caller still gets the original SQL rather than partial
          // output.
          result = "Errors in generated sql:\r\n" + tidyit.ErrorMessages + "\r\n" + pSql;
        }
      }
      finally
      {
        // Free also runs when SqlText assignment or PrettyPrint throws. In that case the exception
        // propagates and no result is returned.
        tidyit.Free();
      }
      return result;
    }

    public static void Initialization()
    {
      
    }

    private class UnitTypes
    {
        private TRMyWord TRMyWord ;
        private Tstored_procedure_status Tstored_procedure_status ;
        private Tstored_procedure_type Tstored_procedure_type ;
        private TCustomGSqlParser TCustomGSqlParser ;
        private TGSqlParser TGSqlParser ;
    }
  }
}
