/*
 * Chooses and builds the lexer and parser objects for a database vendor. The constructor stores
 * the vendor after passing it through lzbasetype.CheckDbVendor. CreateLexerInstance and
 * CreateYaccInstance check it again, then switch on it. They return a vendor-specific object for
 * DB2, Access, SQL Server, MySQL or Oracle, and null for the rest. CreateYaccPlSQLInstance returns
 * a PL/SQL parser only for Oracle. The nested Meta class and the TObject region give
 * class-reference style access, mostly forwarding to TObjectHelper.
 */
using System;
using System.Runtime.InteropServices;
using Borland.Delphi;
namespace gudusoft.gsqlparser{
	using lzbasetype = gudusoft.gsqlparser.Units.lzbasetype;
	
	[TUnitName("gudusoft.gsqlparser.parserfactory")]
	internal class TLzParserFactory : System.IDisposable
	{
		/// <summary>
		/// Forces the class constructor of the parserfactory unit type to run before this class is
		/// used, so that unit's static setup has happened first.
		/// </summary>
		static TLzParserFactory()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.parserfactory).TypeHandle);
		}
		
		/// <summary>
		/// The vendor this factory builds for; the Create methods that recheck it overwrite it with
		/// the CheckDbVendor result.
		/// </summary>
		internal TDbVendor FDbVendor;
		protected internal bool Disposed_;
		public TLzParserFactory(TDbVendor pdbvendor)
		{
			FDbVendor = lzbasetype.CheckDbVendor(pdbvendor);
		}

		/// <summary>
		/// Only sets the Disposed_ flag; a second call finds it set and does nothing.
		/// </summary>
		public virtual void Dispose()
		{
			if ( !Disposed_ ) 
			{
				Disposed_ = true;
			}
		}

		/// <summary>
		/// Returns a new lexer for FDbVendor, always constructed with a null owner. It returns null
		/// for Generic, Sybase, Informix, PostgreSQL, Firebird or any value not listed, so callers
		/// must handle null.
		/// </summary>
		public TLzCustomLexer CreateLexerInstance()
		{
			TLzCustomLexer result;
			// The field is rechecked and the result stored before the switch, so a value assigned
			// to FDbVendor directly after construction also goes through CheckDbVendor.
			FDbVendor = lzbasetype.CheckDbVendor(FDbVendor);
			switch ( FDbVendor )
			{
				case TDbVendor.DbVGeneric : 
				case TDbVendor.DbVSybase : 
				case TDbVendor.DbVInformix : 
				case TDbVendor.DbVPostgresql : 
				case TDbVendor.DbVfirebird : 
					result = null;
					break;
				case TDbVendor.DbVDB2 : 
					result = new TLzLexerdb2(null);
					break;
				case TDbVendor.DbVAccess : 
					result = new TLzLexerMsaccess(null);
					break;
				case TDbVendor.DbVMssql : 
					result = new TLzLexerMssql(null);
					break;
				case TDbVendor.DbVMysql : 
					result = new TLzLexerMySQL(null);
					break;
				case TDbVendor.DbVOracle : 
					result = new TLzLexerOracle(null);
					break;
					
				default:
					result = null;
					break;
			}
			return result;
		}

		/// <summary>
		/// Uses the same vendor mapping as CreateLexerInstance but returns the SQL parser. A
		/// created parser gets its DBVendor set to the checked vendor, so parser and factory agree.
		/// </summary>
		public TLzCustomParser CreateYaccInstance()
		{
			TLzCustomParser result;
			FDbVendor = lzbasetype.CheckDbVendor(FDbVendor);
			switch ( FDbVendor )
			{
				case TDbVendor.DbVGeneric : 
				case TDbVendor.DbVSybase : 
				case TDbVendor.DbVInformix : 
				case TDbVendor.DbVPostgresql : 
				case TDbVendor.DbVfirebird : 
					result = null;
					break;
				case TDbVendor.DbVDB2 : 
					result = new TLzParserdb2Sql(null);
					break;
				case TDbVendor.DbVAccess : 
					result = new TLzParserMsaccessSql(null);
					break;
				case TDbVendor.DbVMssql : 
					result = new TLzParserMssqlSql(null);
					break;
				case TDbVendor.DbVMysql : 
					result = new TLzParserMySQLSql(null);
					break;
				case TDbVendor.DbVOracle : 
					result = new TLzParserOracleSql(null);
					break;
					
				default:
					result = null;
					break;
			}
			if ( result != null ) 
			{
				result.DBVendor = FDbVendor;
			}
			return result;
		}

		/// <summary>
		/// Only Oracle yields a parser, the PL/SQL one; every other vendor gives null. FDbVendor is
		/// used as stored here, with no CheckDbVendor pass before the switch.
		/// </summary>
		public TLzCustomParser CreateYaccPlSQLInstance()
		{
			TLzCustomParser result;
			switch ( FDbVendor )
			{
				case TDbVendor.DbVGeneric : 
				case TDbVendor.DbVSybase : 
				case TDbVendor.DbVInformix : 
				case TDbVendor.DbVPostgresql : 
				case TDbVendor.DbVfirebird : 
				case TDbVendor.DbVDB2 : 
				case TDbVendor.DbVAccess : 
				case TDbVendor.DbVMssql : 
				case TDbVendor.DbVMysql : 
					result = null;
					break;
				case TDbVendor.DbVOracle : 
					result = new TLzParserOraclePlsql(null);
					break;
					
				default:
					result = null;
					break;
			}
			if ( result != null ) 
			{
				result.DBVendor = FDbVendor;
			}
			return result;
		}

		public void  Free()
		{
			TObjectHelper.Free(this);
		}

		#region delphi class
		/// <summary>
		/// Class-reference object for the factory: Instance is one shared Meta, and CreateInstance
		/// builds a factory for a given vendor through that reference.
		/// </summary>
		[ ComVisible(false), CLSCompliant(false)]
		public class Meta : ap
		{
			public static Meta Instance;
			public Meta()
			{
				FInstanceTypeHandle = typeof(TLzParserFactory).TypeHandle;
			}
			/// <summary>
			/// Creating Instance and then running the factory's class constructor means that first
			/// use of Meta also runs TLzParserFactory's static setup.
			/// </summary>
			static Meta()
			{
				Instance = new TLzParserFactory.Meta();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLzParserFactory).TypeHandle);
			}
			public virtual object CreateInstance(TDbVendor pdbvendor)
			{
				object a;
				a = new TLzParserFactory(pdbvendor);
				return a;
			}
		}
		#endregion

		#region TObject: class
		/// <summary>
		/// Every member of this region forwards to TObjectHelper, passing either this object or the
		/// Meta reference it was given.
		/// </summary>
		[return: TAliasType(typeof(ap))]
		public ap ClassType()
		{
			return TObjectHelper.ClassType(this);
		}

		[TMethod(4u)]
		public static string ClassName(Meta Self)
		{
			return TObjectHelper.ClassName(Self);
		}

		[TMethod(4u)]
		public static bool ClassNameIs(Meta Self, [System.Runtime.InteropServices.In()] string Name)
		{
			return TObjectHelper.ClassNameIs(Self, Name);
		}

		[TMethod(4u)]
		[return: TAliasType(typeof(ap))]
		public static ap ClassParent(Meta Self)
		{
			return TObjectHelper.ClassParent(Self);
		}

		[TMethod(4u)]
		public static System.Type ClassInfo(Meta Self)
		{
			return TObjectHelper.ClassInfo(Self);
		}

		[TMethod(4u)]
		public static bool InheritsFrom(Meta Self, ap AClass)
		{
			return TObjectHelper.InheritsFrom(Self, AClass);
		}

		[TMethod(4u)]
		public static System.Reflection.MemberInfo MethodAddress(Meta Self, [System.Runtime.InteropServices.In()] string AName)
		{
			return TObjectHelper.MethodAddress(Self, AName);
		}

		[TMethod(4u)]
		public static string MethodName(Meta Self, System.Reflection.MemberInfo ACode)
		{
			return TObjectHelper.MethodName(Self, ACode);
		}

		public object FieldAddress([System.Runtime.InteropServices.In()] string AName)
		{
			return TObjectHelper.FieldAddress(this, AName);
		}

		public void  Dispatch(ref object Message)
		{
			TObjectHelper.Dispatch(this, ref Message);
		}
		#endregion
	}
}
