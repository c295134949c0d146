/*
 * Defines a node that holds the parts of a table definition as public fields, grouped by the
 * existing comments into MySQL, SQL Server and DB2 parts. The class itself adds no rendering or
 * walking; it only sets its node tag in the constructor. A nested MetaClass keeps a static
 * Instance whose __n44d8890f883820620ec58307 method builds a new node for a given owner. Both
 * static constructors make other type initializers run first.
 */
using System;
using System.Runtime.CompilerServices;
namespace gudusoft.gsqlparser
{
	using Borland.Delphi;
	using Borland.Delphi.Interop;
	using System.Runtime.InteropServices;
	using Borland.Delphi.Units;
	using gudusoft.gsqlparser.Units;
	using Borland.Delphi.Interop.Microsoft;
	[TUnitName("gudusoft.gsqlparser.u_parsenodes")]
	internal class TLz_CreateTableStmt : TLz_Node
	{
		
		public TLz_List name_list;
		public TLz_Node RawSelectStmt;
		public TLz_Attr q_name;
		public TLz_Attr old_table_name;
		public bool with_old_table_name_parens;
		public TLz_List element_list;
		public TlzTempTableType TempTableType;
		public TLz_List CreateTableOptions;
		public int ignore_replace_null;

		public TSourceToken _astoken;
		public TLz_DummyNode _opt_mysql_createtable_SelectStmt;
		// Mysql
		public TLz_DummyNode _if_not_exists;
		public TSourceToken _withLike;
		public TLz_Attr _withlikename;
		public TSourceToken _withlikelp;
		public TSourceToken _withlikerp;
		public TDbVendor dbvendor;

		// SQLServer
		public TSourceToken _onfilegrouptoken;
		public TLz_Node _onfilegroupnode;
		public TLz_DummyNode _temptable;
		public TSourceToken _ontextimagefilegrouptoken;
		public TLz_DummyNode _ontextimagefilegroupnode;
		public TLz_Node _opt_physical_properties;

		public TLz_DummyNode _opt_oncommitclause;

		// DB2
		public TLz_Db2OrganizeBy _ndDb2OrganizeBy;
		public TLz_DummyNode _ndLogsqlchange;
		public TLz_Db2InTablespace _ndDb2InTablespace;
		public TLz_Db2CreateTablePartition _ndDb2CreateTablePartition;
		public TLz_Db2CreateTableOptions _ndDb2Createtableoptions;
		public TLz_Db2MaterializedQueryTableOptions _ndDb2MaterializedQueryTableOptions;
		public TSourceToken _stFor;
		public TSourceToken _stPropgate;
		public TSourceToken _stImmediate;
		public TLz_Attr _ndStagingTable;
		
		public TSourceToken _stMssqlComma;

		public TLz_Node _opt_ndCreate_table_properties;

		public bool IsCreate_table_propertiesAhead;

		/// <summary>
		/// Tags the node as T_CreateTableStmt, starts the listed optional references at null and
		/// sets the flag to false. Fields not listed here keep their defaults, so code reading any
		/// optional part has to test it for null.
		/// </summary>
		public TLz_CreateTableStmt(TLzComponent AOwner): base(AOwner)
		{
			 Nodetype = TNodeTag.T_CreateTableStmt;
			 RawSelectStmt = null;
			 CreateTableOptions = null;
			 _withLike = null;
			 _opt_mysql_createtable_SelectStmt = null;
			 _onfilegrouptoken = null;
			 _ontextimagefilegrouptoken = null;
			 _ontextimagefilegroupnode = null;
			 _temptable = null;
			 _onfilegroupnode = null;
			 _if_not_exists = null;
			 _astoken = null;
			 _opt_physical_properties = null;
			 _stMssqlComma = null;
			 IsCreate_table_propertiesAhead = false;
		}

		/// <summary>
		/// Runs the u_parsenodes type initializer, if it has not run yet, before this class is
		/// first used.
		/// </summary>
		static TLz_CreateTableStmt()
		{
			RuntimeHelpers.RunClassConstructor(typeof(u_parsenodes).TypeHandle);
		}

		[CLSCompliant(false)]
		[ComVisible(false)]
		public class MetaClass : TLz_Node.vp 
		{ 
			public MetaClass()
			{
				FInstanceTypeHandle = typeof(TLz_CreateTableStmt).TypeHandle;
				FClassParent = TLz_Node.vp.hww;
			}
			
			public static MetaClass Instance;
			public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
			{
				object result = new TLz_CreateTableStmt(AOwner);
				return result;
			}
			/// <summary>
			/// Creates the single Instance and then runs the node class's own type initializer, so
			/// that initializer has run by the time Instance can be reached.
			/// </summary>
			static MetaClass()
			{
				Instance = new TLz_CreateTableStmt.MetaClass();
				RuntimeHelpers.RunClassConstructor(typeof(TLz_CreateTableStmt).TypeHandle);
			}
		}
	}
}
