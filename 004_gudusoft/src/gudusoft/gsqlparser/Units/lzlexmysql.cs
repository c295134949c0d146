/*
 * Sets up the MySQL lexer's shared keyword table. The static constructor first runs the static
 * constructors of the units it depends on, then registers a finalizer, and only then fills the
 * table.
 */
using Borland.Delphi;
using Borland.Delphi.Units;
using gudusoft.gsqlparser;
using gudusoft.gsqlparser.DBS;
using System.Runtime.CompilerServices;

namespace gudusoft.gsqlparser.Units
{
	internal sealed class lzlexmysql
	{
		private class LexerHolder
		{
			private TLzLexerMySQL TLzLexerMySQL;
		}

		public const byte NAMEDATALEN = 255;

		static lzlexmysql()
		{
			// These calls run before InitKeywords, so the dependent units are initialized before
			// the keywords are built.
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.SysUtils).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Classes).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(lzlexlib).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(lzyaccmysqlsql).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(lzbasetype).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(u_nodes).TypeHandle);
			// Finalization later frees the shared dbkeywords table.
			Borland.Delphi.Units.System.AddFinalizer(Finalization);
			InitKeywords();
		}

		public static void Finalization()
		{
			TObjectHelper.Free(TLzLexerMySQL.dbkeywords);
		}

		public static void InitKeywords()
		{
			TLzLexerMySQL.initdbkeywords(TLzLexerMySQL.afp.igq);
		}
	}
}
